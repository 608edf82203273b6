/*
 * Switches the interface between the main menu panel and the game panel by toggling which one is
 * active, and quits the application on request.
 */
using UnityEngine;

public class butonKontrolScript : MonoBehaviour
{
    public GameObject anaMenuPanel;
    public GameObject oyunEkraniPanel;


    public void oynaButonFx()
    {
        anaMenuPanel.gameObject.SetActive(false); 
       oyunEkraniPanel.gameObject.SetActive(true);
    }



    public void Cikis()
    {
        Application.Quit(); 
    }


    public void GeriDon()
    {
        anaMenuPanel.gameObject.SetActive(true);
        oyunEkraniPanel.gameObject.SetActive(false);
    }



}
