using UnityEngine;
using UnityEngine.UI;

public class oyunKontrol : MonoBehaviour
{
    public Text sureText;
    public Text timer20Text;
    /// <summary>
    /// Overall time in seconds; at 240 the label starts at "SÜRE: 240".
    /// </summary>
    public float Timer = 240f;
    public float Timer20 = 20f;
    public bool dur;
    public GameObject kontrolbuton;

    void Start()
    {
        

    }

    // Update is called once per frame
    void Update()
    {
        // When not paused, only the overall timer runs; when paused, only the 20-second answer
        // timer runs.
        if (dur == false)
        {
            Timer -= Time.deltaTime;
            sureText.text = "SÜRE: " + (int)Timer;
        }
        if (dur == true)
        {
            // Truncating on pause drops the fraction, for example 37.8 becomes 37, so each pause
            // costs up to a second.
            Timer = (int)Timer;
            sureText.text = "SÜRE: " + (int)Timer;

            // Neither timer is clamped, so both can go below zero and show negative values.
            Timer20 -= Time.deltaTime;
            timer20Text.text = "" + (int)Timer20;
        }
    }
    /// <summary>
    /// Pauses the overall timer, starts the answer countdown and shows the guess button held by
    /// jsonVeriCek.
    /// </summary>
    public void kirmiziButon()
    {
        dur = true;
        kontrolbuton.GetComponent<jsonVeriCek>().tahmin1.gameObject.SetActive(true) ;
    }
}
