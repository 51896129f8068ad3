/*
 * Switches which board controls the player can use in each of four game rounds by setting the
 * interactable flag of UI Selectables, and also shows or hides drevorubecUpgrade. Later rounds
 * change only some of the fields, so the result depends on calling the rounds in order, prvniKolo
 * through ctvrteKolo.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameMovement : MonoBehaviour
{
    public void prvniKolo()   // vybrat nejlepší nabídku (2kola)
    {
        prodejce.interactable = true;
        drevorubec.interactable = false;
        drevorubecAutomat.interactable = false;
        vykupce.interactable = false;
        PoleTovarny.interactable = false;
        PoleTovarny2.interactable = false;
        PoleTovarny3.interactable = false;
        PoleTovarny4.interactable = false;
    }
    public void druheKolo()     //dřevorubec (1kolo) profitovat (3kola)
    {
        prodejce.interactable = false;
        drevorubec.interactable = true;
        drevorubecAutomat.interactable = true;

        PoleTovarny.interactable = false;
        PoleTovarny2.interactable = false;
        PoleTovarny3.interactable = false;
        PoleTovarny4.interactable = false;
        drevorubecUpgrade.SetActive(false);
    }

    /// <summary>
    /// Leaves prodejce and the four factory fields untouched; they stay disabled only because
    /// druheKolo turned them off first.
    /// </summary>
    public void tretiKolo()     // vykupce (1kolo)
    {
        drevorubec.interactable = false;
        drevorubecAutomat.interactable = false;

        vykupce.interactable = true;
    }
    /// <summary>
    /// Does not reset drevorubec or drevorubecAutomat; it relies on tretiKolo having already
    /// disabled them.
    /// </summary>
    public void ctvrteKolo() // prodejce & výroba (2kola)
    {
        vykupce.interactable = false;
        prodejce.interactable = true;

        PoleTovarny.interactable = true;
        PoleTovarny2.interactable = true;
        PoleTovarny3.interactable = true;
        PoleTovarny4.interactable = true;
        drevorubecUpgrade.SetActive(true);
    }

}
