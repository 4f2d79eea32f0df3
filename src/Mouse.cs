/*
 * Walks an object left and right within radius of the x it has after repositioning, mirroring its
 * sprite at each bound. Start sets the first direction and velocity, and Update keeps it inside
 * the bounds. Once setCatched is called, its velocity is zeroed and Update stops doing anything.
 */
using UnityEngine;

/**
 * mot vai con linh vat se chay nham ruc trong bao hoac ngay ca khi tren mat dat
 * ta se bat duoc lieu cua no
*/

public class Mouse : Rod
{
    public float speed;
    private float firstX;

    public float radius = 2f;
    public bool faceToRightFirst = true;

    void Start()
    {
        _repositionMe();

        float dir = 1;
        if (faceToRightFirst)
        {
            // do nothing
        }
        else
        {
            // Facing left sends the object leftward and mirrors the sprite once, so the look
            // matches the direction.
            dir = -1;
            flipFace();
        }

        GetComponent<Rigidbody2D>().velocity = Vector3.right * speed * dir;
        // firstX is read after _repositionMe, so the walk is centred on the repositioned spot.
        firstX = transform.position.x;

        if (isHiddenItem)
        {
            InvokeRepeating("showHideEffect", hiddenInterval, hiddenInterval);
        }
    }

    void Update()
    {
        if (_isCatched)
        {
            return;
        }

        // With firstX 5 and radius 2 the bounds are 3 and 7; at x 7.1 the sprite flips, x is
        // clamped to 7 and velocity is reversed, and the clamp keeps it from flipping again next
        // frame while still outside.
        if (transform.position.x <= firstX - radius || transform.position.x >= firstX + radius)
        {
            flipFace();

            if (transform.position.x <= firstX - radius)
            {
                transform.position = new Vector3(firstX - radius, transform.position.y, transform.position.z);
            }
            else
            {
                transform.position = new Vector3(firstX + radius, transform.position.y, transform.position.z);
            }

            GetComponent<Rigidbody2D>().velocity *= -1;
        }
    }

    public override void setCatched()
    {
        GetComponent<Rigidbody2D>().velocity = Vector3.zero;
        _isCatched = true;
    }

    void flipFace()
    {
        Vector3 scale = transform.localScale;
        // Negating the x scale mirrors the sprite; two calls restore it.
        scale.x *= -1;
        transform.localScale = scale;
    }
}
