/*
 * Declares the GameObjects that SceneManager's handlers show and hide. Player.Build gives every
 * field its own new GameObject, and Player.Shown names those whose activeSelf is true; the tests'
 * expected strings list them in the order declared here. The tests also reach these fields
 * directly to switch some on before clicking.
 */
using UnityEngine;

public partial class SceneManager : MonoBehaviour
{
    public GameObject delenaNabidkaNakup;
    public GameObject btnDelenaNabidkaNakup;
    public GameObject delenaNabidkaProdej;
    public GameObject btnDelenaNabidkaProdej;
    public GameObject nakupovaciPlocha;
    public GameObject nakupniPlochaVysledek;
    public GameObject glowprodejce;
    public GameObject glowbanka;
    public GameObject glowDrevorubec;
    public GameObject glowDrevorubec2;
    public GameObject glowvykupni;
    public GameObject tovarnaOznameni;
    public GameObject skorePlocha;
    public GameObject pravidlaPlocha;
    public GameObject vyrobniPlocha;
    public GameObject automatvyrobniPlocha;
    public GameObject prodejniPlocha;
    public GameObject prodejniPlochaVysledek;
    public GameObject bankovniPlocha;
    public GameObject nastaveniPlocha;
    public GameObject restartOznameni;
    public GameObject ukonceniOznameni;
    public GameObject kartaPlocha;
    public GameObject statistikyPlocha;
    public GameObject startNastaveniHry;
    /// <summary>
    /// The only field Player.Build shows, so a fresh scene starts with just uvodniPlocha visible
    /// and most expected strings in the tests include it.
    /// </summary>
    public GameObject uvodniPlocha;
    public GameObject finalniObrazovka;
    public GameObject manualniTovarnaGLOWoznameni;
    public GameObject automatickaTovarnaGLOWoznameni;
    public GameObject oznaceniRezimuVyrazovaci;
    public GameObject oznaceniRezimuPocetlet;
    public GameObject inputPocetLet;
    public GameObject tovarnaUpgradeOznameni;
    public GameObject preskoceniVyrobyOznameni;
    public GameObject nastaveniUvodniObrazovka;
    public GameObject ukonceniOznameniUvodniObrazovka;
}
