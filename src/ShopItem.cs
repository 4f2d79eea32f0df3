/*
 * Shows a shop item's price, fetched by key at Start, in two labels, and on click hands the key,
 * price and itself to the shop handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopItem : MonoBehaviour
{
    public string key;
    public Text txtPrice;
    public Text txtPrice1;

    private int _price = 100;
    void Start()
    {
        _price = ShopItemCanvasHandler.instance.generatePrice(key);
        txtPrice1.text = txtPrice.text = "$ " + _price.ToString();        
    }

    public void ClickMe()
    {
        GUISound.instance.playTouch();
        ShopItemCanvasHandler.instance.setActiveItem(key, _price, gameObject);
    }
}
