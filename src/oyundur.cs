using UnityEngine;

/// <summary>
/// Pause control: Paus and devam are exact mirror images, so any object added to one must be
/// toggled the opposite way in the other or it stays wrong after resuming.
/// </summary>
public class oyundur : MonoBehaviour {

    public GameObject play;
    public GameObject home;
    public GameObject market;
    public GameObject pausemenu;
    public GameObject paause;
    public GameObject kamera;
    public GameObject gaz;
    public GameObject fren;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
    
    //TIKLANINCA OYUNU DURDURUYOR, DURDURULDUĞU İÇİN FRENİ GAZI KAMERA VB GİBİ ŞEYLERİ GÖREMİYORUZ VE DURDURMA SENESİNİ PASİF YAPAR DEVAM TUŞUNU AKTİF EDER, 
    public void Paus()
    {
        // Zero timeScale freezes scaled time and physics, but unscaled time and UI clicks still
        // run, so the resume button works.
        Time.timeScale = 0f;

        play.SetActive(true);
        home.SetActive(true);
        market.SetActive(true);

        paause.SetActive(false);
        pausemenu.SetActive(true);

        kamera.SetActive(false);
        fren.SetActive(false);
        gaz.SetActive(false);
    }

    //TIKLANINCA OYUNU BAŞLATILIYOR, DEVAM EDİLMİŞ OLUYOR, PASİF ETTİĞİMİZ ŞEYLERİ AKTİF EDİYORUZ, AKTİF ETTİĞİMİZLERİ DE PASİF EDİYORUZ KÜÇÜK BİR YENİ TUŞ GELİYOR EKRANA PAUSE YAZAN TUŞA BASILINCA BU CALISIYOR


    public void devam()
    {
        // Must restore exactly 1, or the game resumes at the wrong speed.
        Time.timeScale = 1f;

        play.SetActive(false);
        home.SetActive(false);
        market.SetActive(false);

        paause.SetActive(true);
        pausemenu.SetActive(false);

        kamera.SetActive(true);
        fren.SetActive(true);
        gaz.SetActive(true);
    }

} 
