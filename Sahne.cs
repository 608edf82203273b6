// The start: does the engine's part for the scripts in src/. It builds their scene in code, then
// reads one command a line, runs one frame after each and prints what is on screen.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the built scene. Every panel hangs from kok, so a single Frame call on kok reaches every
/// script. The scripts and the letter texts stay in these fields for Komut, Yazdir and the tests to
/// read later.
/// </summary>
public class Sahne
{
    public GameObject kok = new GameObject();
    public butonKontrolScript menu;
    public jsonVeriCek sorular;
    public oyunKontrol sure;
    public List<Text> harfler = new List<Text>();
    // Each button's command is the name of the method that it calls.
    public Dictionary<string, (GameObject buton, Action tikla)> butonlar = new Dictionary<string, (GameObject, Action)>();

    /// <summary>
    /// Each object is created before it is wired, and the game panel is hidden from the start.
    /// Frame returns early for an inactive object and skips its children, so no script on the game
    /// panel gets Update until oynaButonFx shows the panel.
    /// </summary>
    public static Sahne Kur()
    {
        var s = new Sahne();
        var anaMenu = new GameObject(s.kok);
        var oyunEkrani = new GameObject(s.kok);
        oyunEkrani.SetActive(false);

        var menu = s.menu = new GameObject(s.kok).AddComponent<butonKontrolScript>();
        menu.anaMenuPanel = anaMenu;
        menu.oyunEkraniPanel = oyunEkrani;
        s.Buton(anaMenu, "oynaButonFx", menu.oynaButonFx);
        s.Buton(anaMenu, "Cikis", menu.Cikis);

        var j = s.sorular = new GameObject(oyunEkrani).AddComponent<jsonVeriCek>();
        var o = s.sure = new GameObject(oyunEkrani).AddComponent<oyunKontrol>();
        o.sureText = Yazi(oyunEkrani, "SÜRE: 240");
        o.timer20Text = Yazi(oyunEkrani, "");
        o.kontrolbuton = j.gameObject;
        j.oyuncukontrolsure = o.gameObject;
        j.soruText = Yazi(oyunEkrani, "");
        j.sorugiris = new GameObject(oyunEkrani).AddComponent<InputField>();
        for (int n = 1; n <= 10; n++)
        {
            // k5 to k10 stay hidden until SonrakiSoru opens them.
            var slot = new GameObject(oyunEkrani);
            slot.SetActive(n <= 4);
            var harf = Yazi(slot, "");
            // The fields are found by name, so jsonVeriCek needs public fields k1 to k10 and k1t
            // to k10t. For a missing or non-public one, GetField returns null and SetValue then
            // throws a NullReferenceException.
            typeof(jsonVeriCek).GetField("k" + n).SetValue(j, slot);
            typeof(jsonVeriCek).GetField("k" + n + "t").SetValue(j, harf);
            s.harfler.Add(harf);
        }
        j.tebriklerText = Yazi(oyunEkrani, "TEBRİKLER!");
        j.tebriklerText.gameObject.SetActive(false);
        j.scoreText = Yazi(oyunEkrani, "SCORE: 0");

        // Buttons that start hidden are registered like the rest, so Komut answers "ekranda değil"
        // for them rather than "bilinmeyen komut".
        s.Buton(oyunEkrani, "GeriDon", menu.GeriDon);
        s.Buton(oyunEkrani, "Soru1", j.Soru1);
        s.Buton(oyunEkrani, "HarfAl", j.HarfAl);
        s.Buton(oyunEkrani, "kirmiziButon", o.kirmiziButon);
        j.tahmin1 = s.Buton(oyunEkrani, "TiklandiMi", j.TiklandiMi);
        j.tahmin1.gameObject.SetActive(false);
        j.soruBut = s.Buton(oyunEkrani, "SonrakiSoru", j.SonrakiSoru).gameObject;
        j.soruBut.SetActive(false);
        return s;
    }

    static Text Yazi(GameObject panel, string text)
    {
        var yazi = new GameObject(panel).AddComponent<Text>();
        yazi.text = text;
        return yazi;
    }

    /// <summary>
    /// Registers the button under its command and replaces any earlier entry with the same name.
    /// The Button itself has no handler; Komut calls tikla on its behalf.
    /// </summary>
    Button Buton(GameObject panel, string komut, Action tikla)
    {
        var buton = new GameObject(panel).AddComponent<Button>();
        butonlar[komut] = (buton.gameObject, tikla);
        return buton;
    }

    /// <summary>
    /// Presses the button of that name, or types the text after "yaz " into the answer field; what
    /// is not on screen cannot be used.
    /// </summary>
    public void Komut(string satir)
    {
        // Only "yaz" followed by a space counts as typing. For "yaz abc", Substring(4) gives
        // "abc", and "yaz " alone empties the field. A bare "yaz" is looked up as a button and
        // reported as unknown.
        bool yaz = satir.StartsWith("yaz ");
        if (yaz && sorular.sorugiris.gameObject.activeInHierarchy)
        {
            sorular.sorugiris.text = satir.Substring(4);
        }
        else if (!yaz && butonlar.TryGetValue(satir, out var b) && b.buton.activeInHierarchy)
        {
            b.tikla();
        }
        else
        {
            // A command whose target exists but is hidden gets "ekranda değil", and any other
            // refused line gets "bilinmeyen komut". In both cases nothing in the scene changes.
            Console.WriteLine(yaz || butonlar.ContainsKey(satir) ? satir + ": ekranda değil" : satir + ": bilinmeyen komut");
        }
    }

    /// <summary>
    /// The game lines are printed only while the game panel is active. The command line is always
    /// printed, listing just the buttons active at that moment, plus the typing command when the
    /// answer field is active.
    /// </summary>
    void Yazdir()
    {
        var j = sorular;
        if (menu.oyunEkraniPanel.activeInHierarchy)
        {
            Console.WriteLine(sure.sureText.text + "   Cevap süresi: " + sure.timer20Text.text);
            Console.WriteLine("Soru: " + j.soruText.text);
            // Hidden slots are left out, and empty texts print as "_", so four open blank slots
            // show as "_ _ _ _".
            Console.WriteLine("Harfler: " + string.Join(" ", harfler.Where(h => h.gameObject.activeInHierarchy).Select(h => h.text == "" ? "_" : h.text)));
            Console.WriteLine("Cevap: " + j.sorugiris.text);
            if (j.tebriklerText.gameObject.activeInHierarchy)
            {
                Console.WriteLine(j.tebriklerText.text);
            }
            Console.WriteLine(j.scoreText.text);
        }
        var komutlar = butonlar.Where(b => b.Value.buton.activeInHierarchy).Select(b => b.Key).ToList();
        if (j.sorugiris.gameObject.activeInHierarchy)
        {
            komutlar.Add("yaz <metin>");
        }
        Console.WriteLine("Komutlar: " + string.Join(", ", komutlar));
    }

    static void Main()
    {
        Console.InputEncoding = Console.OutputEncoding = new UTF8Encoding(false);
        var sahne = Kur();
        // The stopwatch restarts after each frame, so each deltaTime is the real time since the
        // previous frame, including the wait for input.
        var saat = Stopwatch.StartNew();
        sahne.Yazdir();
        string satir;
        // ReadLine returns null at the end of input, which ends the loop and the program. Komut
        // runs before the frame, so the printout shows its effect after one Update.
        while ((satir = Console.ReadLine()) != null)
        {
            sahne.Komut(satir);
            sahne.kok.Frame((float)saat.Elapsed.TotalSeconds);
            saat.Restart();
            sahne.Yazdir();
        }
    }
}
