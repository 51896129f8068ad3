/*
 * Clicks SceneManager and GameMovement handlers through the example's Player and checks, after
 * each click, which of one script's fields are shown or usable. Each test but the last builds a
 * fresh Player, starting with only uvodniPlocha shown and all Buttons usable; some switch
 * GameObjects on first so a handler can be seen hiding them. The last test runs the example as a
 * separate process to check its output and exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

// The scene is built and the handlers clicked by the example's Player, as the Unity player would.
public class GameTests
{
    // Clicks each handler in turn and checks the script's shown GameObjects and usable Buttons after it.
    static void Play(Player player, MonoBehaviour script, params string[] steps)
    {
        // steps pairs each handler name with the expected result, so i moves by two; an odd count
        // throws at steps[i + 1].
        for (int i = 0; i < steps.Length; i += 2)
        {
            // The returned text is dropped; a name no handler declares changes nothing, so the
            // check then sees the unchanged state.
            player.Click(steps[i]);
            // Only this script's fields are compared; changes to the other script go unchecked.
            Assert.Equal(steps[i + 1], Player.Shown(script));
        }
    }

    /// <summary>
    /// All eight Buttons start usable and drevorubecUpgrade hidden, so prvniKolo makes seven
    /// Buttons unusable to leave only prodejce.
    /// </summary>
    [Fact]
    public void RoundsSetWhichActionsAreUsable()
    {
        Player player = new Player();
        // The repeats show that rounds set only some fields: tretiKolo leaves prodejce, the
        // PoleTovarny Buttons and drevorubecUpgrade as ctvrteKolo left them, and druheKolo keeps
        // vykupce usable.
        Play(player, player.movement,
            "prvniKolo", "prodejce",
            "druheKolo", "drevorubec drevorubecAutomat",
            "tretiKolo", "vykupce",
            "ctvrteKolo", "prodejce PoleTovarny PoleTovarny2 PoleTovarny3 PoleTovarny4 drevorubecUpgrade",
            "tretiKolo", "prodejce vykupce PoleTovarny PoleTovarny2 PoleTovarny3 PoleTovarny4 drevorubecUpgrade",
            "druheKolo", "drevorubec drevorubecAutomat vykupce");
    }

    [Fact]
    public void NewGameFromTheIntroScreen()
    {
        Player player = new Player();
        // StartniHru hides uvodniPlocha, startNastaveniHry and ukonceniOznameni in one click and
        // shows glowprodejce, which OtevriUvodniPlocha then leaves on.
        Play(player, player.scene,
            "ZavriUvodniPlocha", "startNastaveniHry uvodniPlocha",
            "ZrusHru", "uvodniPlocha",
            "ZavriUvodniPlocha", "startNastaveniHry uvodniPlocha",
            "OtevriOznameniUkonceni", "ukonceniOznameni startNastaveniHry uvodniPlocha",
            "StartniHru", "glowprodejce",
            "OtevriUvodniPlocha", "glowprodejce uvodniPlocha");
    }

    [Fact]
    public void SetupChoosesFactoryAndMode()
    {
        Player player = new Player();
        // manualniTovarnaGLOWoznameni and automatickaTovarnaGLOWoznameni exclude each other, as do
        // the two oznaceniRezimu fields; vyberVyrazovaciRezim also hides inputPocetLet.
        Play(player, player.scene,
            "vyberManualniTovarny", "uvodniPlocha manualniTovarnaGLOWoznameni",
            "vyberAutomatickeTovarny", "uvodniPlocha automatickaTovarnaGLOWoznameni",
            "vyberPocetletRezim", "uvodniPlocha automatickaTovarnaGLOWoznameni oznaceniRezimuPocetlet inputPocetLet",
            "vyberVyrazovaciRezim", "uvodniPlocha automatickaTovarnaGLOWoznameni oznaceniRezimuVyrazovaci");
    }

    [Fact]
    public void BuyingMovesTheGlowToTheWoodcutter()
    {
        Player player = new Player();
        // Switched on so the first click is seen turning both off.
        player.scene.glowprodejce.SetActive(true);
        player.scene.glowbanka.SetActive(true);
        // pridat and odebrat swap delenaNabidkaNakup with btnDelenaNabidkaNakup;
        // NakupovaciNaHraciPlochu hides both and keeps nakupovaciPlocha shown beside
        // nakupniPlochaVysledek until ZavriVysledekNakupu hides the two.
        Play(player, player.scene,
            "HraciNaNakupovaciPlochu", "btnDelenaNabidkaNakup nakupovaciPlocha glowDrevorubec glowDrevorubec2 uvodniPlocha",
            "pridatDelenaNabidkaNakup", "delenaNabidkaNakup nakupovaciPlocha glowDrevorubec glowDrevorubec2 uvodniPlocha",
            "odebratDelenaNabidkaNakup", "btnDelenaNabidkaNakup nakupovaciPlocha glowDrevorubec glowDrevorubec2 uvodniPlocha",
            "pridatDelenaNabidkaNakup", "delenaNabidkaNakup nakupovaciPlocha glowDrevorubec glowDrevorubec2 uvodniPlocha",
            "NakupovaciNaHraciPlochu", "nakupovaciPlocha nakupniPlochaVysledek glowDrevorubec glowDrevorubec2 uvodniPlocha",
            "ZavriVysledekNakupu", "glowDrevorubec glowDrevorubec2 uvodniPlocha");
    }

    [Fact]
    public void SellingMovesTheGlowFromTheBuyer()
    {
        Player player = new Player();
        // OtevriProdejniPlochu turns this off and shows glowprodejce, glowbanka and
        // glowDrevorubec, but not glowDrevorubec2.
        player.scene.glowvykupni.SetActive(true);
        Play(player, player.scene,
            "OtevriProdejniPlochu", "btnDelenaNabidkaProdej glowprodejce glowbanka glowDrevorubec prodejniPlocha uvodniPlocha",
            "pridatDelenaNabidkaProdej", "delenaNabidkaProdej glowprodejce glowbanka glowDrevorubec prodejniPlocha uvodniPlocha",
            "odebratDelenaNabidkaProdej", "btnDelenaNabidkaProdej glowprodejce glowbanka glowDrevorubec prodejniPlocha uvodniPlocha",
            "pridatDelenaNabidkaProdej", "delenaNabidkaProdej glowprodejce glowbanka glowDrevorubec prodejniPlocha uvodniPlocha",
            "ZavriProdejniPlochu", "glowprodejce glowbanka glowDrevorubec prodejniPlocha prodejniPlochaVysledek uvodniPlocha",
            "ZavriVysledekProdeje", "glowprodejce glowbanka glowDrevorubec uvodniPlocha");
    }

    [Theory]
    [InlineData("OtevriVyrobniPlochu", "ZavriVyrobniPlochu", "vyrobniPlocha")]
    [InlineData("OtevriAutomatVyrobniPlochu", "ZavriAutomatVyrobniPlochu", "automatvyrobniPlocha")]
    public void ProductionMovesTheGlowToTheBuyer(string open, string close, string area)
    {
        Player player = new Player();
        // Both are set so opening either area is seen hiding both and showing glowvykupni, which
        // closing leaves on.
        player.scene.glowDrevorubec.SetActive(true);
        player.scene.glowDrevorubec2.SetActive(true);
        Play(player, player.scene,
            open, "glowvykupni " + area + " uvodniPlocha",
            close, "glowvykupni uvodniPlocha");
    }

    [Fact]
    public void SkippingProductionClosesBothAreas()
    {
        Player player = new Player();
        // PreskoceniVyroby hides both areas and the notice in one click, while glowvykupni stays.
        Play(player, player.scene,
            "OtevriVyrobniPlochu", "glowvykupni vyrobniPlocha uvodniPlocha",
            "OtevriAutomatVyrobniPlochu", "glowvykupni vyrobniPlocha automatvyrobniPlocha uvodniPlocha",
            "zobrazOznameniPreskoceniVyroby", "glowvykupni vyrobniPlocha automatvyrobniPlocha uvodniPlocha preskoceniVyrobyOznameni",
            "PreskoceniVyroby", "glowvykupni uvodniPlocha");
    }

    [Fact]
    public void ClosingTheBankTurnsItsGlowOff()
    {
        Player player = new Player();
        player.scene.glowbanka.SetActive(true);
        // Opening leaves glowbanka on; only ZavriBankovniPlochu turns it off.
        Play(player, player.scene,
            "OtevriBankovniPlochu", "glowbanka bankovniPlocha uvodniPlocha",
            "ZavriBankovniPlochu", "uvodniPlocha");
    }

    [Fact]
    public void ReturnToTheMenuTurnsEveryGlowOff()
    {
        Player player = new Player();
        SceneManager scene = player.scene;
        foreach (GameObject shown in new[] { scene.glowprodejce, scene.glowbanka, scene.glowDrevorubec, scene.glowDrevorubec2, scene.glowvykupni, scene.ukonceniOznameni, scene.finalniObrazovka })
        {
            shown.SetActive(true);
        }
        // With uvodniPlocha hidden and the seven others shown, UkonceniDoMenu must flip all eight.
        scene.uvodniPlocha.SetActive(false);
        Play(player, scene, "UkonceniDoMenu", "uvodniPlocha");
    }

    [Theory]
    [InlineData("OtevriTovarnaOznameni", "ZavriTovarnaOznameni", "tovarnaOznameni")]
    [InlineData("OtevriskorePlocha", "ZavriskorePlocha", "skorePlocha")]
    [InlineData("OtevriPravidlaPlocha", "ZavriPravidlaPlocha", "pravidlaPlocha")]
    [InlineData("OtevriPlochuNastaveni", "ZavriPlochuNastaveni", "nastaveniPlocha")]
    [InlineData("OtevriOznameniRestart", "ZavriOznameniRestart", "restartOznameni")]
    [InlineData("OtevriOznameniUkonceni", "ZavriOznameniUkonceni", "ukonceniOznameni")]
    [InlineData("OtevriPlochuKarta", "ZavriPlochuKarta", "kartaPlocha")]
    [InlineData("OtevriPlochuStatistik", "ZavriPlochuStatistik", "statistikyPlocha")]
    [InlineData("zobrazTovarnaUpgradeOznameni", "zavriTovarnaUpgradeOznameni", "tovarnaUpgradeOznameni")]
    [InlineData("zobrazOznameniPreskoceniVyroby", "zavriOznameniPreskoceniVyroby", "preskoceniVyrobyOznameni")]
    [InlineData("otevriNastaveniUvodniObrazovka", "zavriNastaveniUvodniObrazovka", "nastaveniUvodniObrazovka")]
    [InlineData("otevriUkonceniOznameniUvodniObrazovka", "zavriUkonceniOznameniUvodniObrazovka", "ukonceniOznameniUvodniObrazovka")]
    public void PlainPanelsOpenAndClose(string open, string close, string panel)
    {
        Player player = new Player();
        // StartniHru hides uvodniPlocha, so only glowprodejce and the panel remain; the second
        // close checks that closing a closed panel changes nothing.
        Play(player, player.scene,
            "StartniHru", "glowprodejce",
            open, "glowprodejce " + panel,
            close, "glowprodejce",
            close, "glowprodejce");
    }

    [Fact]
    public void QuitEndsTheExample()
    {
        // Example.dll must sit in the test's output directory; stdin and stdout are redirected to
        // drive it.
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using Process example = Process.Start(start);
        example.StandardInput.Write("nic\nOtevriskorePlocha\nkonecHry\nOtevriPravidlaPlocha\n");
        // Closing stdin ends the example's read loop if it is still running.
        example.StandardInput.Close();
        // Reading all output before WaitForExit keeps a full pipe from stalling the child process.
        string[] lines = example.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        example.WaitForExit();
        Assert.Equal(0, example.ExitCode);
        // The test expects no line after the skorePlocha one, so konecHry must end the process
        // before OtevriPravidlaPlocha is read; Click lists the scene's fields before movement's.
        Assert.Equal(new[] { "no button calls nic", "OtevriskorePlocha: skorePlocha uvodniPlocha prodejce drevorubec drevorubecAutomat vykupce PoleTovarny PoleTovarny2 PoleTovarny3 PoleTovarny4" }, lines);
    }
}
