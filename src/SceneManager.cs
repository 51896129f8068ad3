/*
 * Drives the game's menus and panels by switching GameObjects on and off with SetActive. Most
 * methods come in open/close pairs for one panel, while buying and selling each run in three
 * steps: open the area, show the result, then close both. Several methods also hand the glow
 * highlights from one board spot to the next, so the glows are right only when the player follows
 * the order start, buy, production, sell, bank. UkonceniDoMenu returns to the intro screen and
 * clears every glow.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class SceneManager : MonoBehaviour
{

    //cesty
    public void pridatDelenaNabidkaNakup()
    {
        // Shows the split-offer panel and hides the button that opened it;
        // odebratDelenaNabidkaNakup reverses both, and the Prodej pair does the same for selling.
        delenaNabidkaNakup.SetActive(true);
        btnDelenaNabidkaNakup.SetActive(false);
    }
    //cesty
    public void odebratDelenaNabidkaNakup()
    {
        delenaNabidkaNakup.SetActive(false);
        btnDelenaNabidkaNakup.SetActive(true);
    }
    //cesty
    public void pridatDelenaNabidkaProdej()
    {
        delenaNabidkaProdej.SetActive(true);
        btnDelenaNabidkaProdej.SetActive(false);
    }
    //cesty
    public void odebratDelenaNabidkaProdej()
    {
        delenaNabidkaProdej.SetActive(false);
        btnDelenaNabidkaProdej.SetActive(true);
    }

    //konec hry
    public void konecHry() // ukončí hru
    {
        // Application.Quit closes a built player; inside the Unity editor it does nothing, so this
        // button seems dead there.
        Application.Quit();
    }
    //nákupní plocha
    public void HraciNaNakupovaciPlochu()
    {
        // First step of buying: opens the area and makes the split-offer button available, then
        // moves the highlight from prodejce and banka to both drevorubec glows.
        nakupovaciPlocha.SetActive(true);
        btnDelenaNabidkaNakup.SetActive(true);
        glowprodejce.SetActive(false);
        glowbanka.SetActive(false);
        glowDrevorubec.SetActive(false);
        // The woodcutter glow is turned off and then straight back on, so it always ends up
        // visible.
        glowDrevorubec.SetActive(true);
        glowDrevorubec2.SetActive(true);
    }
    //nákupní plocha výsledek
    public void NakupovaciNaHraciPlochu()
    {
        // Second step: shows the purchase result over the still-open buying area and hides the
        // split-offer panel, but leaves btnDelenaNabidkaNakup in whatever state it had.
        nakupniPlochaVysledek.SetActive(true);
        delenaNabidkaNakup.SetActive(false);
    }
    //nákupní plocha výsledek zavřít
    public void ZavriVysledekNakupu()
    {
        // Third step: hides the buying area and its result together.
        nakupovaciPlocha.SetActive(false);
        nakupniPlochaVysledek.SetActive(false);
    }

    //Továrna oznámení
    public void OtevriTovarnaOznameni()
    {
        tovarnaOznameni.SetActive(true);
    }
    //Továrna oznámení zavřít
    public void ZavriTovarnaOznameni()
    {
        tovarnaOznameni.SetActive(false);
    }

    //Skóre plocha
    public void OtevriskorePlocha()
    {
        skorePlocha.SetActive(true);
    }
    //Skóre plocha zavřít
    public void ZavriskorePlocha()
    {
        skorePlocha.SetActive(false);
    }

    //Pravidla plocha
    public void OtevriPravidlaPlocha()
    {
        pravidlaPlocha.SetActive(true);
    }
    //Pravidla plocha zavřít
    public void ZavriPravidlaPlocha()
    {
        pravidlaPlocha.SetActive(false);
    }

    //Výrobní plocha
    public void OtevriVyrobniPlochu()
    {
        // Moves the highlight from the drevorubec glows to glowvykupni; OtevriAutomatVyrobniPlochu
        // does the same for the automatic production panel.
        vyrobniPlocha.SetActive(true);
        glowDrevorubec.SetActive(false);
        glowDrevorubec2.SetActive(false);
        glowvykupni.SetActive(true);
    }
    //Výrobní plocha zavřít
    public void ZavriVyrobniPlochu()
    {
        vyrobniPlocha.SetActive(false);
    }
    //Automat Výrobní plocha
    public void OtevriAutomatVyrobniPlochu()
    {
        automatvyrobniPlocha.SetActive(true);
        glowDrevorubec.SetActive(false);
        glowDrevorubec2.SetActive(false);
        glowvykupni.SetActive(true);
    }
    //automat Výrobní plocha zavřít
    public void ZavriAutomatVyrobniPlochu()
    {
        automatvyrobniPlocha.SetActive(false);
    }

    //Prodejní plocha
    public void OtevriProdejniPlochu()
    {
        // Turns on glowDrevorubec but not glowDrevorubec2, so after a sale only one of the two
        // drevorubec glows is lit until HraciNaNakupovaciPlochu runs again.
        prodejniPlocha.SetActive(true);
        btnDelenaNabidkaProdej.SetActive(true);
        glowvykupni.SetActive(false);
        glowbanka.SetActive(true);
        glowprodejce.SetActive(true);
        glowDrevorubec.SetActive(true);
    }
    //Prodejní plocha výsledek + zavřít
    public void ZavriProdejniPlochu()
    {
        // This does not hide the selling area; it shows the result on top of it, and
        // ZavriVysledekProdeje later hides both.
        prodejniPlochaVysledek.SetActive(true);
        delenaNabidkaProdej.SetActive(false);
    }
    //Finální výsledek + zavřít i celou plochu
    public void ZavriVysledekProdeje()
    {
        prodejniPlocha.SetActive(false);
        prodejniPlochaVysledek.SetActive(false);
    }

    //Banková plocha
    public void OtevriBankovniPlochu()
    {
        bankovniPlocha.SetActive(true);
    }
    //Banková plocha zavřít
    public void ZavriBankovniPlochu()
    {
        // Closing the bank also clears glowbanka, which OtevriProdejniPlochu switched on.
        bankovniPlocha.SetActive(false);
        glowbanka.SetActive(false);
    }

    //Herní nastavení plocha
    public void OtevriPlochuNastaveni()
    {
        nastaveniPlocha.SetActive(true);
    }
    //Herní nastavení zavřít
    public void ZavriPlochuNastaveni()
    {
        nastaveniPlocha.SetActive(false);
    }

    //Restart oznámení plocha
    public void OtevriOznameniRestart()
    {
        restartOznameni.SetActive(true);
    }
    //Restart oznámení plocha zavřít
    public void ZavriOznameniRestart()
    {
        restartOznameni.SetActive(false);
    }
    //Ukonceni oznámení plocha
    public void OtevriOznameniUkonceni()
    {
        ukonceniOznameni.SetActive(true);
    }
    //Ukonceni oznámení plocha zavřít
    public void ZavriOznameniUkonceni()
    {
        ukonceniOznameni.SetActive(false);
    }

    //Karta plocha
    public void OtevriPlochuKarta()
    {
        kartaPlocha.SetActive(true);
    }
    //Karta plocha zavřít
    public void ZavriPlochuKarta()
    {
        kartaPlocha.SetActive(false);
    }

    //Statistiky plocha
    public void OtevriPlochuStatistik()
    {
        statistikyPlocha.SetActive(true);
    }
    //Statistiky plocha zavřít
    public void ZavriPlochuStatistik()
    {
        statistikyPlocha.SetActive(false);
    }
    public void ZavriUvodniPlocha()
    {
        // Only opens the start-settings panel; the intro screen stays active until StartniHru
        // hides it, and ZrusHru closes the settings while leaving the intro screen showing.
        startNastaveniHry.SetActive(true);
    }
    public void StartniHru()
    {
        // Hides the settings, intro screen and exit notice, then lights glowprodejce as the first
        // highlight of a new game.
        startNastaveniHry.SetActive(false);
        uvodniPlocha.SetActive(false);
        ukonceniOznameni.SetActive(false);

        //prvotní glow
        glowprodejce.SetActive(true);

    }
    public void ZrusHru()
    {
        startNastaveniHry.SetActive(false);
    }
    public void OtevriUvodniPlocha()
    {
        uvodniPlocha.SetActive(true);
    }
    public void UkonceniDoMenu()
    {
        // Returns to the intro screen and switches off all five glows and the final screen, so a
        // later StartniHru starts with only glowprodejce lit.
        ukonceniOznameni.SetActive(false);
        uvodniPlocha.SetActive(true);

        //vypnuti glow
        glowDrevorubec.SetActive(false);
        glowDrevorubec2.SetActive(false);
        glowprodejce.SetActive(false);
        glowvykupni.SetActive(false);
        glowbanka.SetActive(false);

        finalniObrazovka.SetActive(false);
    }

    // TOVARNY
    public void vyberManualniTovarny()
    {
        // The two factory-type markers are mutually exclusive: each selection method turns one on
        // and the other off.
        manualniTovarnaGLOWoznameni.SetActive(true);
        automatickaTovarnaGLOWoznameni.SetActive(false);

    }

    public void vyberAutomatickeTovarny()
    {
        manualniTovarnaGLOWoznameni.SetActive(false);
        automatickaTovarnaGLOWoznameni.SetActive(true);

    }
    // REŽIMY
    public void vyberVyrazovaciRezim()
    {
        // Selecting a mode shows its marker and hides the other; inputPocetLet is visible only in
        // the pocetlet mode.
        oznaceniRezimuVyrazovaci.SetActive(true);
        oznaceniRezimuPocetlet.SetActive(false);
        inputPocetLet.SetActive(false);
    }

    public void vyberPocetletRezim()
    {
        oznaceniRezimuVyrazovaci.SetActive(false);
        oznaceniRezimuPocetlet.SetActive(true);
        inputPocetLet.SetActive(true);
    }

    // TOVARNA AUTOMATIZACE OZNÁMENÍ -> zobraz
    public void  zobrazTovarnaUpgradeOznameni()
    {
        tovarnaUpgradeOznameni.SetActive(true);
    }

    public void zavriTovarnaUpgradeOznameni()
    {
        tovarnaUpgradeOznameni.SetActive(false);
    }
    //PŘESKOČENÍ VÝROBY OZNÁMENÍ -> zobraz

    public void zobrazOznameniPreskoceniVyroby()
    {
        preskoceniVyrobyOznameni.SetActive(true);
    }
    public void zavriOznameniPreskoceniVyroby()
    {
        preskoceniVyrobyOznameni.SetActive(false);
    }
    public void PreskoceniVyroby()
    {
        // Skipping production closes the notice and both production panels, so it works whether
        // the manual or the automatic one was open.
        preskoceniVyrobyOznameni.SetActive(false);
        vyrobniPlocha.SetActive(false);
        automatvyrobniPlocha.SetActive(false);
    }

    public void otevriNastaveniUvodniObrazovka()
    {
        nastaveniUvodniObrazovka.SetActive(true);
    }
    public void zavriNastaveniUvodniObrazovka()
    {
        nastaveniUvodniObrazovka.SetActive(false);
    }
    public void otevriUkonceniOznameniUvodniObrazovka()
    {
        ukonceniOznameniUvodniObrazovka.SetActive(true);
    }

    public void zavriUkonceniOznameniUvodniObrazovka()
    {
        ukonceniOznameniUvodniObrazovka.SetActive(false);
    }
}
