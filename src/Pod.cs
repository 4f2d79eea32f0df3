/*
 * Drives a swinging claw through three states. In ROTATION it sways between plus and minus the max
 * angle and waits for input. In SHOOT it moves down along its own rotated axis. In REWIND it pulls
 * back up to its starting height. A trigger hit during a shot attaches the touched object, stores
 * its slowdown and payout in shared fields and switches to REWIND; on reaching the start height,
 * Update reads those fields to pay dollars or grant a mystery-box bonus, destroys the item and
 * resets, and nothing moves until startWorking is called.
 */
using UnityEngine;

/// <summary>
/// STATE: ROTATION -> SHOOT -> REWIND
/// </summary>
public class Pod : MonoBehaviour
{
    /// <summary>
    /// Single shared instance; a second Pod destroys its own game object in Awake.
    /// </summary>
    public static Pod instance = null;

    public enum PodState
    {
        ROTATION = 0,
        SHOOT,
        REWIND
    } 

    /// <summary>
    /// Current phase; Update moves the claw by it, and OnTriggerEnter2D ignores most hits once it
    /// is REWIND.
    /// </summary>
    public PodState podState;
    /// <summary>
    /// Degrees added to the angle each frame; its sign flips at the swing limits, so it also
    /// carries the swing direction.
    /// </summary>
    [SerializeField] private float _rotateSpeed = 1.5f;
    [SerializeField] private float _speed = 10f;
    /// <summary>
    /// Swing limit in degrees on either side of angle zero, where local down points straight down.
    /// </summary>
    [SerializeField] private float _maxAngle = 80.0f;

    private float _angle;
    /// <summary>
    /// Subtracted from _speed while rewinding and taken from the caught item or the super-strong
    /// value, e.g. _speed 10 and slowDown 6 rewind at 4 units per second.
    /// </summary>
    private float _slowDown;

    /// <summary>
    /// Start position from Awake; a rewind ends when the claw climbs back to its y, and the claw is
    /// then snapped back here.
    /// </summary>
    private Vector3 _Origin;
    /// <summary>
    /// Payout of the caught item after any boost, added to the player's money when the rewind
    /// finishes.
    /// </summary>
    private int _itemDollar;
    private bool _isWorking;

    /// <summary>
    /// Set by the first hit of a shot so later hits are ignored, except flying bombs, and cleared
    /// when the rewind completes.
    /// </summary>
    private bool _flagRod;

    /// <summary>
    /// World y at or above which a touch, click or Space press does not fire the claw.
    /// </summary>
    public float limitTouchY = 3.0f;

    private float leftMargin;
    private float bottomMargin;
    private Transform _rod;

    /// <summary>
    /// Last object caught; a flying bomb hitting the claw destroys this one before taking its
    /// place.
    /// </summary>
    private Transform _previousRod;
    /// <summary>
    /// Holding positions for caught items, chosen by item type and value, each offset by 1 on z.
    /// </summary>
    public Transform goldPoint0;
    public Transform goldPoint1;
    public Transform goldPoint2;

    private Animator playerAni;
    public Animator clawAni;
    public Transform startPoint;

    void Awake()
    {
        if (instance == null) {
            instance = this;
        } else if (instance != this)
            Destroy(this.gameObject);

        _Origin = transform.position;
    }

    // Use this for initialization
    void Start()
    {
        // Viewport corner (0,0) is the screen's bottom-left, so its absolute x becomes the side
        // limit on both sides of x = 0 and its y the floor for a shot.
        Vector3 limitXPos = _getWorldVector3(0, 0);
        leftMargin = Mathf.Abs(limitXPos.x);
        bottomMargin = limitXPos.y;
        playerAni = GameManager.instance.getPlayerRef().GetComponent<Animator>();
        // iOS gets 0.2 extra degrees per frame; a challenge setting then replaces the speed
        // through setRotationSpeed, which adds the same bonus again.
        if (Config.isIOS()) {
            _rotateSpeed += 0.2f;
        }
        if (ChallengeSetting.instance != null) {
            setRotationSpeed(ChallengeSetting.instance.podRotationSpeed);
        }
    }

    public void setRotationSpeed(float speedR = 1.0f)
    {
        // Replaces the speed outright, so a reversed swing direction is reset to positive.
        _rotateSpeed = speedR;
        if (Config.isIOS()) {
            _rotateSpeed += 0.2f;
        }
    }

    public float getAngle()
    {
        return _angle;
    }

    public bool isAvailableToFlyBoom()
    {
        // True only while pulling back an item whose tag differs from the claw's own; caught bombs
        // take the claw's tag, which excludes them.
        return (podState == PodState.REWIND && _rod != null && _rod.tag != tag);
    }

    public void startWorking()
    {
        _isWorking = true;
        // Resumes the pull-up sound when work restarts mid-rewind.
        if (podState == PodState.REWIND) {
            PlaySound.instance.playPullUp();
        }
    }

    public void setNoSlowDown()
    {
        // After half a second, clears any leftover slowdown if nothing is attached by then.
        Invoke("_delayCheckNoSlowDown", 0.5f);
    }

    private void _delayCheckNoSlowDown()
    {
        if (_rod == null) {
            _slowDown = 0.0f;
        }
    }

    public void stopWorking()
    {
        _isWorking = false;
        playerAni.Play("StandMan");
        PlaySound.instance.stopPullUp();
    }

    public bool getIsWorkingStatus()
    {
        return _isWorking;
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        // While rewinding only flying bombs register; during a shot only the first contact counts,
        // again except flying bombs.
        if (podState == PodState.REWIND && col.tag != "boom_fly") {
            return;
        }
        if (_flagRod && col.tag != "boom_fly") {
            return;
        }

        _flagRod = true;
        _rod = col.transform;

        //boom fly
        if (col.tag == "boom_fly" && _previousRod != null) {
            Destroy(_previousRod.gameObject);
        }
        _previousRod = col.transform;

        // Bombs take the claw's tag, which isAvailableToFlyBoom checks, then explode at their
        // current position.
        if (col.tag == "boom") {
            _rod.tag = tag;
            _rod.GetComponent<Boom>().Bang(_rod.position);
        } else if (col.tag == "boom_fly") {
            _rod.tag = tag;
            _rod.GetComponent<ItemBombFly>().stopFlying();
            _rod.GetComponent<ItemBombFly>().Bang(_rod.position);
        } else {
            _rod.GetComponent<Rod>().setCatched();
        }

        // Parenting makes the item follow the claw as it is pulled up.
        _rod.SetParent(this.transform);

        // The Rod component is read for every caught object, bombs included; super strength
        // overrides only the slowdown, not the dollar value.
        if (GameManager.instance.isSuperStrong) {
            _slowDown = GameManager.instance.superStrongSlowDownVal;
        } else {
            _slowDown = col.GetComponent<Rod>().slowDown;
        }

        _itemDollar = col.GetComponent<Rod>().dollar;

        if (col.tag == "gold") {

            // Gold is placed by value, e.g. 100 goes to goldPoint1; 500 and 1000 share goldPoint2
            // with the diamond sound, and any other value keeps its position and plays no sound.
            switch (_itemDollar) {
                case 50:
                    _rod.gameObject.transform.position = goldPoint0.position + new Vector3(0, 0, 1);
                    PlaySound.instance.playCatchedGold();
                    break;
                case 100:
                    _rod.gameObject.transform.position = goldPoint1.position + new Vector3(0, 0, 1);
                    PlaySound.instance.playCatchedGold();
                    break;
                case 250:
                    _rod.gameObject.transform.position = goldPoint2.position + new Vector3(0, 0, 1);
                    PlaySound.instance.playCatchedGold();
                    break;
                case 500:
                case 1000:
                    _rod.gameObject.transform.position = goldPoint2.position + new Vector3(0, 0, 1);
                    PlaySound.instance.playCatchedDiamond();
                    break;
            }

            // The boost comes after placement and is truncated to an int, e.g. 250 becomes 375.
            if (Config.isItemBoostGold){
                _itemDollar = (int) (_itemDollar * 1.5f);
            }

        } else if(col.tag == "diamond" || col.tag == "mousediamond"){
            _rod.gameObject.transform.position = goldPoint0.position + new Vector3(0, 0, 1);
            PlaySound.instance.playCatchedDiamond();
            if(Config.isItemBoostDiamond){
                _itemDollar = (int) (_itemDollar * 1.5f);
            }

        } else if(col.tag == "mouse" || col.tag == "rock"){

            _rod.gameObject.transform.position = goldPoint1.position + new Vector3(0, 0, 1);
            PlaySound.instance.playCatchedRock();
            if(Config.isItemBoostRock){
                // Rocks and mice double when boosted, e.g. 11 becomes 22.
                _itemDollar = (int) (_itemDollar * 2f);
            }

        } else if(col.tag == "mysterybox"){
            _rod.gameObject.transform.position = goldPoint1.position + new Vector3(0, 0, 1);
            // Only a gold box worth 500 or more plays the diamond sound; its payout or bonus is
            // settled in Update.
            if(col.GetComponent<MysteryBox>().boxType == MysteryBox.MysteryType.GOLD && _itemDollar >= 500)
            {
                PlaySound.instance.playCatchedDiamond();
            }else{
                PlaySound.instance.playCatchedGold();
            }

        } else {
            // Any other tag, bombs included, is held at goldPoint1 without a catch sound.
            _rod.gameObject.transform.position = goldPoint1.position + new Vector3(0, 0, 1);
        }


        Rod rod = col.GetComponent<Rod>();
        // A blinking hidden item is made visible once caught.
        if (rod.isHiddenItem) {
            rod.showMe();
        }

        // Whatever was caught, the claw now pulls back up.
        podState = PodState.REWIND;
        clawAni.Play("ClawHold");
        PlaySound.instance.playPullUp();
    }

    // Update is called once per frame
    void Update()
    {
        if (!_isWorking) {
            return;
        }

        switch (podState) {
            case PodState.ROTATION:
                captureTouch();
                // The angle overshoots the limit by up to one step before reversing, e.g. with
                // speed 1.5 it reaches 81 and the next frame brings it back to 79.5.
                _angle += _rotateSpeed;
                if (Mathf.Abs(_angle) > _maxAngle) {
                    _rotateSpeed *= -1;
                }
                transform.rotation = Quaternion.AngleAxis(_angle, Vector3.forward);
                break;
            case PodState.SHOOT:
                // Translate works in local space, so down follows the current swing angle.
                transform.Translate(Vector3.down * _speed * Time.deltaTime);
                // Leaving the screen sides or bottom turns the shot into an empty rewind.
                if (Mathf.Abs(transform.position.x) > leftMargin
                    || transform.position.y < bottomMargin) {
                    podState = PodState.REWIND;
                }

                break;
            case PodState.REWIND:
                // Moves at _speed minus the slowdown along the same rotated axis.
                transform.Translate(Vector3.up * (_speed - _slowDown) * Time.deltaTime);
                // Reaching the starting height ends the rewind; with nothing caught only the rock
                // sound plays.
                if (transform.position.y >= _Origin.y) {
                    if (_flagRod) {
                        _slowDown = 0.0f;
                        _flagRod = false;
                        // A gold mystery box pays its dollar value; the other types grant a bonus
                        // instead of money.
                        if (_rod != null && _rod.tag == "mysterybox" && _rod.GetComponent<MysteryBox>().boxType != MysteryBox.MysteryType.GOLD) {

                            MysteryBox.MysteryType mtype = _rod.GetComponent<MysteryBox>().boxType;
                            switch (mtype) {
                                case MysteryBox.MysteryType.STRENGTH:
                                    GameManager.instance.processItemSuperStrong();
                                    break;
                                case MysteryBox.MysteryType.BOOMB:
                                    GameManager.instance.processAddNumberOfBomb(1);
                                    break;
                                case MysteryBox.MysteryType.BOOM2X:
                                    GameManager.instance.processAddNumberOfBomb(2);
                                    break;
                                default:
                                    break;
                            }

                        } else if (_rod != null) {
                            // Every other caught item, and a gold box, pays _itemDollar as already
                            // boosted on catch.
                            GameManager.instance.addDollar(_itemDollar);
                        }

                        if (_rod != null) {
                            Destroy(_rod.gameObject);
                            PlaySound.instance.playScoreAdd();
                        }
                    } else {
                        PlaySound.instance.playCatchedRock();
                    }
                    // Resets for the next swing, keeping the current angle, and asks GameManager
                    // for a check after 1.5 seconds.
                    podState = PodState.ROTATION;
                    transform.position = _Origin;
                    playerAni.Play("StandMan");
                    clawAni.Play("Claw");
                    PlaySound.instance.stopPullUp();
                    GameManager.instance.checkRodWithDelay(1.5f);
                }
                break;
        }
    }

    /// <summary>
    /// Fires the claw on a touch on mobile, a left click in the editor, or Space on any platform,
    /// each only when the pointer's world y is below limitTouchY.
    /// </summary>
    private void captureTouch()
    {
        if (!_isWorking) {
            return;
        }

        //phone
        if (Application.platform == RuntimePlatform.Android
            || Application.platform == RuntimePlatform.IPhonePlayer
            || Application.platform == RuntimePlatform.BlackBerryPlayer) {
            if (Input.touchCount > 0) {

                // The pointer position comes from Input.mousePosition rather than from a specific
                // touch.
                Vector3 mouseLogic = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                if (mouseLogic.y < limitTouchY) {
                    for (int i = 0; i < Input.touchCount; ++i) {
                        podState = PodState.SHOOT;
                        playerAni.Play("IdleMan");
                        PlaySound.instance.playShoot();
                    }
                }
            }
        }

        //pc
        if ((Application.platform == RuntimePlatform.OSXEditor
            || Application.platform == RuntimePlatform.WindowsEditor)) {

            if (Input.GetMouseButtonDown(0)) {
                Vector3 mouseLogic = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                if (mouseLogic.y < limitTouchY) {
                    podState = PodState.SHOOT;
                    playerAni.Play("IdleMan");
                    PlaySound.instance.playShoot();
                }
            }
        }

        //ms-phone
        if (Input.GetKeyDown(KeyCode.Space)) {
            Vector3 mouseLogic = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            if (mouseLogic.y < limitTouchY) {
                podState = PodState.SHOOT;
                playerAni.Play("IdleMan");
                PlaySound.instance.playShoot();
            }
        }
    }


    // Convert, input: values from 0.0 to 1.0
    private Vector3 _getWorldVector3(int x, int y)
    {
        // Viewport coordinates run from 0 to 1 across the screen, with the near clip plane used as
        // depth.
        return Camera.main.ViewportToWorldPoint(new Vector3(x, y, Camera.main.nearClipPlane));
    }
}
