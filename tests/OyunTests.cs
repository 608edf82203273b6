/*
 * Tests the game through the same Sahne that the console uses. Each test presses buttons by
 * command name with Komut, runs frames by hand with chosen durations and checks the scripts'
 * fields and texts. Frames run only when a test calls Kare, so a test puts Kare wherever the
 * scripts must update between commands. One test starts the built program as a separate process to
 * see Cikis end it. Clues and answers come from the same JSON file the game loads.
 */
using System.Diagnostics;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

public class OyunTests
{
    // The word list, read as the game loads it.
    static readonly jsonVeriCek.Sorular[] havuz =
        JsonUtility.FromJson<jsonVeriCek.Oyun>(Resources.Load<TextAsset>("kelimeler").text).havuz;

    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts from a fresh scene with the
    /// menu shown.
    /// </summary>
    readonly Sahne sahne = Sahne.Kur();

    void Komutlar(params string[] satirlar)
    {
        foreach (var satir in satirlar)
        {
            sahne.Komut(satir);
        }
    }

    /// <summary>
    /// Sets Time.deltaTime to the given seconds. The default of zero runs Update with no time
    /// passing.
    /// </summary>
    void Kare(float saniye = 0f) => sahne.kok.Frame(saniye);

    /// <summary>
    /// Joins all ten slot texts, hidden ones included; an empty slot adds nothing.
    /// </summary>
    string Harfler() => string.Concat(sahne.harfler.Select(h => h.text));

    [Fact]
    public void Play_ShowsTheGamePanelAndHidesTheMenu()
    {
        Komutlar("oynaButonFx");

        Assert.True(sahne.menu.oyunEkraniPanel.activeSelf);
        Assert.False(sahne.menu.anaMenuPanel.activeSelf);
    }

    [Fact]
    public void Back_ShowsTheMenuAndHidesTheGamePanel()
    {
        Komutlar("oynaButonFx", "GeriDon");

        Assert.True(sahne.menu.anaMenuPanel.activeSelf);
        Assert.False(sahne.menu.oyunEkraniPanel.activeSelf);
    }

    [Fact]
    public void Quit_EndsTheProgramBeforeTheNextCommand()
    {
        // The two input lines are followed by closing stdin, so the program would reach end of
        // input even if it kept running. "Cikis" appears in the first command list. "GeriDon" is
        // not on screen then, so it would appear only as "GeriDon: ekranda değil" had the second
        // line been read.
        var start = new ProcessStartInfo("dotnet", "\"" + typeof(Sahne).Assembly.Location + "\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardInputEncoding = new UTF8Encoding(false),
        };
        using var oyun = Process.Start(start);
        oyun.StandardInput.Write("Cikis\nGeriDon\n");
        oyun.StandardInput.Close();
        string cikti = oyun.StandardOutput.ReadToEnd();
        oyun.WaitForExit();

        Assert.Equal(0, oyun.ExitCode);
        Assert.Contains("Cikis", cikti);
        Assert.DoesNotContain("GeriDon", cikti);
    }

    [Fact]
    public void FirstQuestion_ShowsTheFirstClue()
    {
        Komutlar("oynaButonFx", "Soru1");
        Kare();

        Assert.Equal(havuz[0].soru, sahne.sorular.soruText.text);
    }

    [Fact]
    public void ButtonsNotOnScreen_ChangeNothing()
    {
        // The game panel is still hidden here, so both commands are refused and the field stays
        // empty.
        Komutlar("Soru1", "yaz " + havuz[0].cevap);
        Assert.False(sahne.sorular.Sorubool1);
        Assert.Equal("", sahne.sorular.sorugiris.text);

        // SonrakiSoru would move on from the first question, solved or not, if it could be pressed.
        Komutlar("oynaButonFx", "Soru1", "SonrakiSoru");
        Assert.True(sahne.sorular.Sorubool1);
        Assert.False(sahne.sorular.Sorubool2);
    }

    [Fact]
    public void AnswerCheck_ShowsTheCongratulationOnlyForTheExactAnswer()
    {
        var j = sahne.sorular;
        // The lower-cased answer differs from the stored one only if the stored answer has
        // capitals. The test expects that lower-cased answer to be refused.
        Komutlar("oynaButonFx", "Soru1", "kirmiziButon", "yaz " + havuz[0].cevap.ToLowerInvariant());
        Kare();
        Komutlar("TiklandiMi");
        Assert.False(j.tebriklerText.gameObject.activeSelf);
        Assert.False(j.soruBut.activeSelf);

        Komutlar("yaz " + havuz[0].cevap);
        Kare();
        Komutlar("TiklandiMi");
        Assert.True(j.tebriklerText.gameObject.activeSelf);
        Assert.True(j.soruBut.activeSelf);
    }

    [Fact]
    public void WholeGame_SpellsEachAnswerAndScoresIt()
    {
        var j = sahne.sorular;
        Komutlar("oynaButonFx", "Soru1");
        for (int soru = 0; soru < 14; soru++)
        {
            string cevap = havuz[soru].cevap;
            // k5 opens for question 3, k6 for 5, and so on up to k10 for 13.
            Assert.Equal(4 + soru / 2, sahne.harfler.Count(h => h.gameObject.activeInHierarchy));
            // One HarfAl per letter spells the whole answer, and the extra press afterwards must
            // leave it unchanged.
            for (int n = 0; n < cevap.Length; n++)
            {
                Komutlar("HarfAl");
            }
            Assert.Equal(cevap, Harfler());
            Komutlar("HarfAl");
            Assert.Equal(cevap, Harfler());

            Komutlar("yaz " + cevap);
            Kare();
            Komutlar("kirmiziButon", "TiklandiMi", "SonrakiSoru");
            // The score grows by 100 per solved question, so after soru 0 it reads "SCORE: 100"
            // and after soru 13 "SCORE: 1400".
            Assert.Equal("SCORE: " + (soru + 1) + "00", j.scoreText.text);
            Assert.Equal("", j.sorugiris.text);
            if (soru < 13)
            {
                Assert.Equal("", Harfler());
            }
        }
    }

    [Fact]
    public void Clock_PausesForTheCountdownAndRunsAgainAfterASolvedAnswer()
    {
        // After 1.5 s from 240 the text reads 238. Once kirmiziButon is pressed, 3 s of frames
        // move the 20-second countdown to 17 while the clock stays at 238. After a solved answer
        // the countdown resets to 20, and 1 s more brings the clock to 237.
        var o = sahne.sure;
        Komutlar("oynaButonFx");
        Kare(1.5f);
        Assert.Equal("SÜRE: 238", o.sureText.text);

        Komutlar("kirmiziButon");
        Kare(2f);
        Kare(1f);
        Assert.Equal("SÜRE: 238", o.sureText.text);
        Assert.Equal("17", o.timer20Text.text);
        Assert.True(sahne.sorular.tahmin1.gameObject.activeSelf);

        Komutlar("Soru1", "yaz " + havuz[0].cevap);
        Kare();
        Komutlar("TiklandiMi", "SonrakiSoru");
        Assert.Equal(20f, o.Timer20);
        Assert.Equal("", o.timer20Text.text);
        Assert.False(sahne.sorular.tahmin1.gameObject.activeSelf);
        Kare(1f);
        Assert.Equal("SÜRE: 237", o.sureText.text);
    }
}
