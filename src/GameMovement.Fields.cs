/*
 * Declares the Buttons and one GameObject that GameMovement's handlers switch; Player.Build makes
 * every Button usable and drevorubecUpgrade hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameMovement : MonoBehaviour
{
    public Button prodejce;
    public Button drevorubec;
    public Button drevorubecAutomat;
    public Button vykupce;
    public Button PoleTovarny;
    public Button PoleTovarny2;
    public Button PoleTovarny3;
    public Button PoleTovarny4;
    public GameObject drevorubecUpgrade;
}
