/*
 * Runs a fourteen-question word game. Soru1 raises the first question flag. Update then reloads
 * the kelimeler JSON every frame, shows the active question, and marks it solved once the typed
 * text equals its answer. TiklandiMi reveals the congratulation text and next button for a solved
 * question. SonrakiSoru passes the flag to the next question and clears the input, letter slots
 * and timers, and sets the score. HarfAl reveals one fixed letter per call, counted by i, and
 * SonrakiSoru also resets the oyunKontrol timers whose kirmiziButon shows the tahmin1 guess
 * button.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The attribute applies to the jsonVeriCek class declared below it; the blank lines in between do
/// not detach it.
/// </summary>
[System.Serializable]



public class jsonVeriCek : MonoBehaviour
{
    /// <summary>
    /// Receives the text of the active question; Update rewrites it every frame while any question
    /// flag is true.
    /// </summary>
    public Text soruText;
    /// <summary>
    /// Shown by TiklandiMi once a solved flag is set, and hidden again by each SonrakiSoru step.
    /// </summary>
    public Text tebriklerText;

    //Text'ler
    public Text k1t;
    /// <summary>
    /// Together with k1t above, k2t to k10t are the letter slots: HarfAl writes slot n on its n-th
    /// call for a question, and every SonrakiSoru step between questions empties all ten.
    /// </summary>
    public Text k2t;
    public Text k3t;
    public Text k4t;
    public Text k5t;
    public Text k6t;
    public Text k7t;
    public Text k8t;
    public Text k9t;
    public Text k10t;
    /// <summary>
    /// Written only by SonrakiSoru, as a fixed value of 100 times the number of the question just
    /// left, from 100 after question 1 up to 1400 after question 14.
    /// </summary>
    public Text scoreText;

    /// <summary>
    /// Guess button; oyunKontrol.kirmiziButon activates it when it pauses the overall timer, and
    /// each SonrakiSoru step between questions deactivates it again.
    /// </summary>
    public Button tahmin1; 

    /// <summary>
    /// Sorubool1 to Sorubool14 mark the active question, where flag n reads pool entry n-1. Update
    /// and HarfAl act on every flag that is true. If two were true at once, the later question's
    /// text would win in soruText, and i would rise twice per HarfAl call.
    /// </summary>
    public bool Sorubool1=false;
    public bool Sorubool2=false;
    public bool Sorubool3=false;
    public bool Sorubool4=false;
    public bool Sorubool5=false;
    public bool Sorubool6=false;
    public bool Sorubool7=false;
    public bool Sorubool8=false;
    public bool Sorubool9=false;
    public bool Sorubool10=false;
    public bool Sorubool11=false;
    public bool Sorubool12=false;
    public bool Sorubool13=false;
    public bool Sorubool14=false;
    public bool tiklandi;

    /// <summary>
    /// Player's typed answer; Update compares its text with the active answer by exact string
    /// equality, so case, spacing and accented letters must match the JSON exactly.
    /// </summary>
    public InputField sorugiris;



    //Button İşlemleri
    public GameObject soruBut;
    /// <summary>
    /// d1 to d14 record that question n was answered. Update sets dn only while Sorubool n is true
    /// and never clears it, TiklandiMi reads all of them, and SonrakiSoru clears the one it leaves
    /// (except d14).
    /// </summary>
    public bool d1;
    public bool d2;
    public bool d3;
    public bool d4;
    public bool d5;
    public bool d6;
    public bool d7;
    public bool d8;
    public bool d9;
    public bool d10;
    public bool d11;
    public bool d12;
    public bool d13;
    public bool d14;
    /// <summary>
    /// Letter slot objects. Only k5 to k10 are touched here, each activated by SonrakiSoru on
    /// entering the first question whose HarfAl block writes the matching text slot. For example,
    /// k5 is activated on entering question 3, whose fifth HarfAl call fills k5t.
    /// </summary>
    public GameObject k1;
    public GameObject k2;
    public GameObject k3;
    public GameObject k4;
    public GameObject k5;
    public GameObject k6;
    public GameObject k7;
    public GameObject k8;
    public GameObject k9;
    public GameObject k10;


    /// <summary>
    /// Must carry an oyunKontrol component; every SonrakiSoru step between questions looks it up
    /// with GetComponent to reset Timer20, blank timer20Text and clear dur. Without that component,
    /// the first of those accesses fails with an exception.
    /// </summary>
    public GameObject oyuncukontrolsure;




    /// <summary>
    /// Runs every frame. It loads and parses the JSON afresh, then for each true flag n copies
    /// havuz[n-1].soru into soruText and sets dn if sorugiris holds havuz[n-1].cevap. Because the
    /// comparison repeats each frame, dn turns true on the first frame after the typed text
    /// matches, with no button press needed.
    /// </summary>
    void Update()
    {



        Oyun oyun;
        // Resources.Load looks for a TextAsset named kelimeler inside a Resources folder; if none
        // exists it returns null and reading dosya.text throws, so this asset must be present.
        TextAsset dosya = Resources.Load<TextAsset>("kelimeler"); //GELEN JSON İÇERİĞİNİ OKUR.
        // The JSON needs a top-level havuz array whose objects carry soru and cevap strings. Once
        // flag n is true, havuz must hold at least n entries, or the indexing below throws
        // IndexOutOfRangeException.
        oyun = JsonUtility.FromJson<Oyun>(dosya.text);

        // Each block maps its flag to an index one lower: Sorubool1 reads havuz[0], Sorubool2
        // reads havuz[1], and so on.
        if (Sorubool1 == true)
        {
            soruText.text = oyun.havuz[0].soru;
            // Only a match sets d1; a later mismatch does not undo it, so editing the input after
            // a correct answer leaves question 1 marked solved.
            if (sorugiris.text == oyun.havuz[0].cevap)
            {
                d1 = true;
            }
        }

        if (Sorubool2 == true)
        {
            soruText.text = oyun.havuz[1].soru;
            if (sorugiris.text == oyun.havuz[1].cevap)
            {
                d2 = true;
            }
        }
        if (Sorubool3 == true)
        {
            soruText.text = oyun.havuz[2].soru;
            if (sorugiris.text == oyun.havuz[2].cevap)
            {
                d3 = true;
            }
        }
        if (Sorubool4 == true)
        {
            soruText.text = oyun.havuz[3].soru;
            if (sorugiris.text == oyun.havuz[3].cevap)
            {
                d4 = true;
            }
        }
        if (Sorubool5 == true)
        {
            soruText.text = oyun.havuz[4].soru;
            if (sorugiris.text == oyun.havuz[4].cevap)
            {
                d5 = true;
            }
        }
        if (Sorubool6 == true)
        {
            soruText.text = oyun.havuz[5].soru;
            if (sorugiris.text == oyun.havuz[5].cevap)
            {
                d6 = true;
            }
        }
        if (Sorubool7 == true)
        {
            soruText.text = oyun.havuz[6].soru;
            if (sorugiris.text == oyun.havuz[6].cevap)
            {
                d7 = true;
            }
        }
        if (Sorubool8 == true)
        {
            soruText.text = oyun.havuz[7].soru;
            if (sorugiris.text == oyun.havuz[7].cevap)
            {
                d8 = true;
            }
        }
        if (Sorubool9 == true)
        {
            soruText.text = oyun.havuz[8].soru;
            if (sorugiris.text == oyun.havuz[8].cevap)
            {
                d9 = true;
            }
        }
        if (Sorubool10 == true)
        {
            soruText.text = oyun.havuz[9].soru;
            if (sorugiris.text == oyun.havuz[9].cevap)
            {
                d10 = true;
            }

        }
        if (Sorubool11 == true)
        {
            soruText.text = oyun.havuz[10].soru;
            if (sorugiris.text == oyun.havuz[10].cevap)
            {
                d11 = true;
            }
        }
        if (Sorubool12 == true)
        {
            soruText.text = oyun.havuz[11].soru;
            if (sorugiris.text == oyun.havuz[11].cevap)
            {
                d12 = true;
            }
        }
        if (Sorubool13 == true)
        {
            soruText.text = oyun.havuz[12].soru;
            if (sorugiris.text == oyun.havuz[12].cevap)
            {
                d13 = true;
            }
        }
        // Highest index read, so the pool needs at least fourteen entries by the time the last
        // question becomes active.
        if (Sorubool14 == true)
        {
            soruText.text = oyun.havuz[13].soru;
            if (sorugiris.text == oyun.havuz[13].cevap)
            {
                d14 = true;
            }

        }

    }


    /// <summary>
    /// Starts the run by raising the first question flag; it changes no other flag, so calling it
    /// mid-game would leave the current flag raised as well.
    /// </summary>
    public void Soru1()
    {
        Sorubool1 = true;
    }



    /// <summary>
    /// SORU DEĞİŞTİRME RAUTİNLERİ
    /// </summary>
    public void TiklandiMi()
    {
        // All fourteen checks do the same thing, so the net effect is this: if any dn is true,
        // tebriklerText and soruBut are shown. If none is true, nothing changes, and nothing is
        // hidden here. The method looks only at solved flags, not at which question is active.
        if (d1 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d2 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d3 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d4 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d5 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d6 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d7 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d8 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d9 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d10 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d11 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d12 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d13 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }
        if (d14 == true)
        {
            tebriklerText.gameObject.SetActive(true);
            soruBut.gameObject.SetActive(true);
        }

    }





    /// <summary>
    /// Tests the blocks from top to bottom. The block for question n clears its flag, raises the
    /// next one, and resets the input, messages, dn, the answer timer, the guess button, the letter
    /// counter and all slots. A flag raised by one block is seen by the next test in the same call.
    /// That block also needs its own d flag, which Update sets only while its question is already
    /// active, so with a single flag set one call advances one question.
    /// </summary>
    public void SonrakiSoru()
    {


        // Unlike the later blocks, this one tests only Sorubool1, so question 1 moves on whether
        // or not d1 is set; d1 is cleared either way.
        if (Sorubool1 == true)
        {
            Sorubool1 = false;
            Sorubool2 = true;
            // Emptying the input here keeps Update from comparing the previous answer against
            // question 2 on the next frame.
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            d1 = false;
            // Resets the answer countdown to 20 seconds and sets dur back to false, so the overall
            // countdown resumes until kirmiziButon is pressed again.
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            // A blank timer20Text stays blank until oyunKontrol writes the countdown again, which
            // it does only while dur is true.
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            // Hides the guess button until the overall timer is paused again by kirmiziButon.
            tahmin1.gameObject.SetActive(false);

            // Resetting i makes the next HarfAl call reveal the first letter of the new question
            // again.
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 100";



        }

        // From here on, each block requires both the active flag and its solved flag, so an
        // unanswered question stays in place when this method runs.
        if (Sorubool2 == true && d2 == true)
        {
            Sorubool2 = false;
            Sorubool3 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            // k5 becomes active on entering question 3, the first question whose HarfAl block
            // reaches k5t. The same pattern activates k6 for question 5, k7 for 7, k8 for 9, k9
            // for 11 and k10 for 13.
            k5.gameObject.SetActive(true);
            d2 = false;
            // Same reset as for question 1: Timer20 goes back to 20 seconds and dur becomes false,
            // so oyunKontrol's overall countdown resumes.
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;

            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";

            //Score
            scoreText.text = "SCORE: 200";
        }
        // Blocks leaving an odd-numbered question activate no slot object, because the next
        // question has the same letter count: question 4, like question 3, reveals five letters.
        if (Sorubool3 == true && d3 == true)
        {
            Sorubool3 = false;
            Sorubool4 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            d3 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 300";
        }
        if (Sorubool4 == true && d4 == true)
        {
            Sorubool4 = false;
            Sorubool5 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            // Slot objects activated here stay active for the rest of the game; nothing in these
            // files turns them off.
            k6.gameObject.SetActive(true);
            d4 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 400";
        }
        if (Sorubool5 == true && d5 == true)
        {
            Sorubool5 = false;
            Sorubool6 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            d5 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 500";
        }
        if (Sorubool6 == true && d6 == true)
        {
            Sorubool6 = false;
            Sorubool7 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            // k7 is needed from question 7 onward, whose HarfAl block reveals up to seven letters,
            // ending in k7t.
            k7.gameObject.SetActive(true);
            d6 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 600";
        }
        if (Sorubool7 == true && d7 == true)
        {
            Sorubool7 = false;
            Sorubool8 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            d7 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 700";
        }
        if (Sorubool8 == true && d8 == true)
        {
            Sorubool8 = false;
            Sorubool9 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            // k8 is activated on entering question 9, whose HarfAl block is the first to reach the
            // eighth slot.
            k8.gameObject.SetActive(true);
            d8 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 800";
        }
        if (Sorubool9 == true && d9 == true)
        {
            Sorubool9 = false;
            Sorubool10 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            d9 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 900";
        }
        if (Sorubool10 == true && d10 == true)
        {
            Sorubool10 = false;
            Sorubool11 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            // k9 is activated on entering question 11, whose HarfAl block is the first to write
            // k9t at its ninth call.
            k9.gameObject.SetActive(true);
            d10 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 1000";
        }
        if (Sorubool11 == true && d11 == true)
        {
            Sorubool11 = false;
            Sorubool12 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            d11 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 1100";
        }
        if (Sorubool12 == true && d12 == true)
        {
            Sorubool12 = false;
            Sorubool13 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            // k10, the last slot, is activated on entering question 13, the first question
            // revealing ten letters.
            k10.gameObject.SetActive(true);
            d12 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 1200";
        }
        if (Sorubool13 == true && d13 == true)
        {
            Sorubool13 = false;
            Sorubool14 = true;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            d13 = false;
            oyuncukontrolsure.GetComponent<oyunKontrol>().Timer20 = 20f;
            oyuncukontrolsure.GetComponent<oyunKontrol>().timer20Text.text = "";
            oyuncukontrolsure.GetComponent<oyunKontrol>().dur = false;
            tahmin1.gameObject.SetActive(false);
            i = 0;
            //Textleri Silme
            k1t.text = "";
            k2t.text = "";
            k3t.text = "";
            k4t.text = "";
            k5t.text = "";
            k6t.text = "";
            k7t.text = "";
            k8t.text = "";
            k9t.text = "";
            k10t.text = "";
            //Score
            scoreText.text = "SCORE: 1300";
        }
        // The last question has no following flag, leaving every flag false; Update then stops
        // changing the question text, and the timers and guess button are not reset.
        if (Sorubool14 == true && d14 == true)
        {
            // d14 and i are not cleared in this block, so d14 stays true and a later TiklandiMi
            // call would show tebriklerText and soruBut again after this block hides them.
            Sorubool14 = false;
            sorugiris.text = "";
            tebriklerText.gameObject.SetActive(false);
            soruBut.gameObject.SetActive(false);
            // The final score is 1400, which is 100 for each of the fourteen questions.
            scoreText.text = "SCORE: 1400";
        }
    }

    /// <summary>
    /// HARF VERME RAUTİNLERİ
    /// </summary>
    int i;
    /// <summary>
    /// Each call raises i inside the active question's block and writes a fixed letter into slot i.
    /// For example, with question 3 active and i at 2, a call makes i 3 and fills k3t. Questions
    /// reveal 4 to 10 letters, two questions per length: question 9 stops at k8t. After the last
    /// letter, further calls still raise i but change no slot. i starts at 0 and is reset only by
    /// SonrakiSoru.
    /// </summary>
    public void HarfAl()
    {

        // With no flag true, for example before Soru1 or after the last question, a call does
        // nothing and i keeps its value.
        if (Sorubool1 == true)
        {
            // i is raised before the checks, so the first call after a reset reveals slot 1.
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "T";
            }
            if (i == 2)
            {
                k2t.text = "A";
            }
            if (i == 3)
            {
                k3t.text = "T";
            }
            if (i == 4)
            {
                k4t.text = "A";
            }

        }
        if (Sorubool2 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "D";
            }
            if (i == 2)
            {
                // Letters include non-ASCII characters such as Ö, Ü and İ; they are assigned to
                // the Text unchanged and display only if its font has those glyphs.
                k2t.text = "Ö";
            }
            if (i == 3)
            {
                k3t.text = "R";
            }
            if (i == 4)
            {
                k4t.text = "T";
            }

        }
        if (Sorubool3 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "P";
            }
            if (i == 2)
            {
                k2t.text = "A";
            }
            if (i == 3)
            {
                k3t.text = "N";
            }
            if (i == 4)
            {
                k4t.text = "D";
            }
            if (i == 5)
            {
                k5t.text = "A";
            }

        }
        if (Sorubool4 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "N";
            }
            if (i == 2)
            {
                k2t.text = "O";
            }
            if (i == 3)
            {
                k3t.text = "K";
            }
            if (i == 4)
            {
                k4t.text = "I";
            }
            if (i == 5)
            {
                k5t.text = "A";
            }

        }
        if (Sorubool5 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "V";
            }
            if (i == 2)
            {
                k2t.text = "E";
            }
            if (i == 3)
            {
                k3t.text = "T";
            }
            if (i == 4)
            {
                k4t.text = "T";
            }
            if (i == 5)
            {
                k5t.text = "E";
            }
            if (i == 6)
            {
                k6t.text = "L";
            }

        }
        if (Sorubool6 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "T";
            }
            if (i == 2)
            {
                k2t.text = "A";
            }
            if (i == 3)
            {
                k3t.text = "R";
            }
            if (i == 4)
            {
                k4t.text = "M";
            }
            if (i == 5)
            {
                k5t.text = "A";
            }
            if (i == 6)
            {
                k6t.text = "C";
            }


        }
        if (Sorubool7 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "G";
            }
            if (i == 2)
            {
                k2t.text = "E";
            }
            if (i == 3)
            {
                k3t.text = "F";
            }
            if (i == 4)
            {
                k4t.text = "O";
            }
            if (i == 5)
            {
                k5t.text = "R";
            }
            if (i == 6)
            {
                k6t.text = "C";
            }
            if (i == 7)
            {
                k7t.text = "E";
            }
        }
        if (Sorubool8 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "A";
            }
            if (i == 2)
            {
                k2t.text = "H";
            }
            if (i == 3)
            {
                k3t.text = "T";
            }
            if (i == 4)
            {
                k4t.text = "A";
            }
            if (i == 5)
            {
                k5t.text = "P";
            }
            if (i == 6)
            {
                k6t.text = "O";
            }
            if (i == 7)
            {
                k7t.text = "T";
            }


        }
        // From this question on, blocks write slot 8 and beyond, whose objects SonrakiSoru has
        // activated on the way here.
        if (Sorubool9 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "A";
            }
            if (i == 2)
            {
                k2t.text = "B";
            }
            if (i == 3)
            {
                k3t.text = "A";
            }
            if (i == 4)
            {
                k4t.text = "R";
            }
            if (i == 5)
            {
                k5t.text = "T";
            }
            if (i == 6)
            {
                k6t.text = "M";
            }
            if (i == 7)
            {
                k7t.text = "A";
            }
            if (i == 8)
            {
                k8t.text = "K";
            }



        }
        if (Sorubool10 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "Z";
            }
            if (i == 2)
            {
                k2t.text = "I";
            }
            if (i == 3)
            {
                k3t.text = "R";
            }
            if (i == 4)
            {
                k4t.text = "C";
            }
            if (i == 5)
            {
                k5t.text = "A";
            }
            if (i == 6)
            {
                k6t.text = "H";
            }
            if (i == 7)
            {
                k7t.text = "İ";
            }
            if (i == 8)
            {
                k8t.text = "L";
            }



        }
        if (Sorubool11 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "G";
            }
            if (i == 2)
            {
                k2t.text = "I";
            }
            if (i == 3)
            {
                k3t.text = "D";
            }
            if (i == 4)
            {
                k4t.text = "I";
            }
            if (i == 5)
            {
                k5t.text = "K";
            }
            if (i == 6)
            {
                k6t.text = "L";
            }
            if (i == 7)
            {
                k7t.text = "A";
            }
            if (i == 8)
            {
                k8t.text = "M";
            }
            if (i == 9)
            {
                k9t.text = "A";
            }




        }
        if (Sorubool12 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "Y";
            }
            if (i == 2)
            {
                k2t.text = "Ü";
            }
            if (i == 3)
            {
                k3t.text = "K";
            }
            if (i == 4)
            {
                k4t.text = "S";
            }
            if (i == 5)
            {
                k5t.text = "E";
            }
            if (i == 6)
            {
                k6t.text = "K";
            }
            if (i == 7)
            {
                k7t.text = "L";
            }
            if (i == 8)
            {
                k8t.text = "İ";
            }
            if (i == 9)
            {
                k9t.text = "K";
            }



        }
        if (Sorubool13 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "B";
            }
            if (i == 2)
            {
                k2t.text = "A";
            }
            if (i == 3)
            {
                k3t.text = "H";
            }
            if (i == 4)
            {
                k4t.text = "T";
            }
            if (i == 5)
            {
                k5t.text = "S";
            }
            if (i == 6)
            {
                k6t.text = "I";
            }
            if (i == 7)
            {
                k7t.text = "Z";
            }
            if (i == 8)
            {
                k8t.text = "L";
            }
            if (i == 9)
            {
                k9t.text = "I";
            }
            if (i == 10)
            {
                k10t.text = "K";
            }



        }
        // Last block; once SonrakiSoru clears Sorubool14, no block here applies and calls have no
        // effect.
        if (Sorubool14 == true)
        {
            i = i + 1;
            if (i == 1)
            {
                k1t.text = "H";
            }
            if (i == 2)
            {
                k2t.text = "A";
            }
            if (i == 3)
            {
                k3t.text = "F";
            }
            if (i == 4)
            {
                k4t.text = "İ";
            }

            if (i == 5)
            {
                k5t.text = "F";
            }
            if (i == 6)
            {
                k6t.text = "L";
            }
            if (i == 7)
            {
                k7t.text = "E";
            }
            if (i == 8)
            {
                k8t.text = "M";
            }

            if (i == 9)
            {
                k9t.text = "E";
            }
            if (i == 10)
            {
                k10t.text = "K";
            }



        }
    }



    /// <summary>
    /// Nested class that JsonUtility.FromJson fills from the kelimeler text in Update; its havuz
    /// array is indexed directly by question number minus one.
    /// </summary>
    public class Oyun
    {
        public Sorular[] havuz;

    }

    /// <summary>
    /// Marked Serializable, which JsonUtility needs to fill the elements of havuz. Each element
    /// pairs the question text soru with the answer cevap that Update compares against the input.
    /// </summary>
    [System.Serializable]

    public class Sorular
    {
        
        public string soru;
        public string cevap;

    }
}
