/*
 * Marks an object the claw can catch and carries its tag, pull-back slowdown and dollar value. On
 * Start it registers with GameManager, which may shift it along x. A hidden item then toggles its
 * fade every hiddenInterval seconds until showMe stops the cycle and fades it in.
 */
using UnityEngine;

/// <summary>
/// CLASS: IT IS CAN BE CACHED BY POD
/// </summary>
public class Rod : MonoBehaviour
{
    [SerializeField]
    public string _tag;
    public float slowDown;
    public int dollar;

    public bool isHiddenItem;
    private bool _isHide;

    public float hiddenInterval = 2f;
    public float hiddenSpeed = 0.5f;
    protected bool _isCatched;

    void Awake()
    {
        // Pod compares tags, so the serialized value is applied before any collision.
        tag = _tag;
    }

    void Start()
    {
        _repositionMe();
        if (isHiddenItem) {
            InvokeRepeating("showHideEffect", hiddenInterval, hiddenInterval);
        }
    }

    public void showHideEffect()
    {
        // _isHide starts false, so the first tick fades in and the second fades out.
        if (_isHide) {
            _isHide = false;
            effectHide();
        } else {
            _isHide = true;
            effectShow();
        }
    }

    public void showMe()
    {
        if (!isHiddenItem) {
            return;
        }
        CancelInvoke("showHideEffect");
        // Fades in after hiddenSpeed seconds, once the blinking has been cancelled.
        Invoke("effectShow", hiddenSpeed);
    }

    public void effectHide()
    {
        LeanTween.alpha(gameObject, 0.0f, hiddenSpeed);
    }

    public void effectShow()
    {
        LeanTween.alpha(gameObject, 1f, hiddenSpeed);
    }

    public virtual void setCatched()
    {
        _isCatched = true;
    }

    public bool getIsCatched()
    {
        return _isCatched;
    }

    protected void _repositionMe()
    {
        GameManager.instance.addRodItem(gameObject);
        //check diplicate item X
        if (GameManager.instance.isReposition()) {            
            // GameManager supplies a replacement x; y is kept, and z becomes 0.
            float xPos = GameManager.instance.getItemNewXPos(transform.position.x);
            transform.position = new Vector3(xPos, transform.position.y);
        }       
    }
}
