using UnityEngine;

/// <summary>
/// The game's own promo popup; it opens by activating its GameObject.
/// </summary>
public class EvlaRixPromoBanner : MonoBehaviour
{
    public void startPopup()
    {
        gameObject.SetActive(true);
    }
}
