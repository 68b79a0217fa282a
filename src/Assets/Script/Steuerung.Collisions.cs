/*
 * Collision callbacks for the ball, sharing state through `init` and this partial class's fields.
 * OnCollisionStay keeps `init.grounded` true while contact lasts, and OnCollisionExit clears it.
 * OnCollisionEnter picks a hit sound: a "tagfahne" hit either halves a fast ball's velocity or
 * switches the ball to holed-in mode. OnCollisionExit counts ground touches and resets
 * acceleration and wind on the first touch. On a near-vertical bounce it rebuilds velocity from
 * `v3_movementcollision` and `init.ballbounce`, and in flight mode it applies at most one backspin
 * impulse per exit.
 */
using UnityEngine;

public partial class Steuerung : MonoBehaviour
{
    /// <summary>
    /// Unity calls this on every physics step while contact persists.
    /// </summary>
    public virtual void OnCollisionStay() => init.grounded = true;

    public virtual void OnCollisionEnter(Collision hit)
    {
        if (hit.gameObject.CompareTag("tagfahne"))
        {
            var speed = rigidbody.velocity.magnitude;
            if (speed >= init.putspeedmax)
            {
                audio.clip = soundfairway;
                audio.volume = 0.5f;
                audio.Play();
                // Speeds at or above `putspeedmax` count as too fast, and each component is
                // halved, e.g. (4, 2, -6) becomes (2, 1, -3).
                var newVel = rigidbody.velocity;
                newVel.x = newVel.x / 2.0f;
                rigidbody.velocity = newVel;
                newVel = rigidbody.velocity;
                newVel.y = newVel.y / 2.0f;
                rigidbody.velocity = newVel;
                newVel = rigidbody.velocity;
                newVel.z = newVel.z / 2.0f;
                rigidbody.velocity = newVel;
            }
            else if (init.ballmode != init.BALLMODE_HOLEDIN)
            {
                // A slower ball holes in. The ballmode check above makes this run once, and it
                // records x/z in `ballparkx`/`ballparkz` and clears drag and braking times.
                audio.clip = soundholedin;
                audio.volume = 1f;
                audio.Play();
                init.ballmode = init.BALLMODE_HOLEDIN;
                ballparkx = rigidbody.position.x;
                ballparkz = rigidbody.position.z;
                init.zeigeballbig = false;
                ballbigObject.SetActive(init.zeigeballbig);
                init.bremszeitpunkt = 0;
                init.rockbremszeitpunkt = 0;
                rigidbody.angularDrag = 1;
                rigidbody.drag = 0;
                init.menunr = init.MENU_GESTOPPT;
            }
        }
        else if (init.ballmode != init.BALLMODE_HOLEDIN)
        {
            // In tee mode no sound plays, and a holed-in ball skips this whole branch.
            if (init.ballmode == init.BALLMODE_TEE) return;
            // Height above ground over 2 takes priority over the surface type.
            if (init.yuberboden > 2) audio.clip = soundtreehit;
            else if (surfaceIndex == init.ART_ROCK) audio.clip = soundrock;
            else
            {
                if (surfaceIndex == init.ART_FLATWATER)
                {
                    audio.clip = soundwaterfall;
                    // Only strong flat water ends play, and only if the menu is not already
                    // stopped.
                    if (surfacestarke > 0.8f && init.menunr != init.MENU_GESTOPPT)
                    {
                        init.menunr = init.MENU_GESTOPPT;
                        init.ballmode = init.BALLMODE_BREMS_OUT;
                        audio.clip = soundwaterfall;
                        audio.volume = 1f;
                        audio.Play();
                        init.reasonforout = -1;
                    }
                }
                else audio.clip = soundfairway;
            }
            // Every non-flag hit that reaches here plays at full volume.
            audio.volume = 1f;
            audio.Play();
        }
    }

    public virtual void OnCollisionExit()
    {
        // Ground handling applies only once `ballentfernung` exceeds 2.
        if (init.ballentfernung > 2)
        {
            // The counter stops at 100.
            if (groundtouches < 100)
            {
                groundtouches++;
                // Camera rotation starts from the second counted touch, and only while
                // `camrotation_startzeit` is still below 0.1.
                if (groundtouches > 1 && init.PP_rotatecamview == 1 && !allowbackspinstart && !(init.camrotation_startzeit >= 0.1f))
                {
                    init.camrotation_startzeit = currenttime;
                    init.camrotation_speed = 5f;
                }
            }
            init.cam_freilookathohereset = true;
            // A `firsttouchdistance` of 0 means no touch yet. The first touch stores the distance,
            // zeroes `ballax`/`ballaz` and halves wind, and later touches zero wind.
            if (init.firsttouchdistance == 0)
            {
                init.firsttouchdistance = init.ballentfernung;
                ballax = 0;
                ballaz = 0;
                ballaxwind /= 2f;
                ballazwind /= 2f;
            }
            else
            {
                ballaxwind = 0;
                ballazwind = 0;
            }
        }
        var vy = Mathf.Abs(rigidbody.velocity.y);
        var vx = Mathf.Abs(rigidbody.velocity.x);
        var vz = Mathf.Abs(rigidbody.velocity.z);
        var yesback = false;
        // The bounce counts as vertical when |vy| exceeds 5 times both |vx| and |vz|. For example
        // (1, 6, 1) qualifies, but (2, 6, 1) does not, since 6 < 10.
        if (vy > vx * 5f && vy > vz * 5f)
        {
            init.korrekturnotig++;
            init.contactcounter++;
            // `merkmove` is set to 0 below, so further exits skip this correction until it is set
            // to 1 again.
            if (merkmove == 1)
            {
                init.korrekturdone++;
                if (surfaceIndex == init.ART_ROCK)
                {
                    // On rock all three components are halved, negated and scaled by `ballbounce`.
                    // With bounce 0.5, a stored (2, -4, 0) gives velocity (-0.5, 1, 0).
                    v3_movementcollision.x = v3_movementcollision.x * 0.5f;
                    v3_movementcollision.y = v3_movementcollision.y * 0.5f;
                    v3_movementcollision.z = v3_movementcollision.z * 0.5f;
                    var newVel = rigidbody.velocity;
                    newVel.x = -v3_movementcollision.x * init.ballbounce;
                    rigidbody.velocity = newVel;
                    newVel = rigidbody.velocity;
                    newVel.z = -v3_movementcollision.z * init.ballbounce;
                    rigidbody.velocity = newVel;
                    newVel = rigidbody.velocity;
                    newVel.y = -v3_movementcollision.y * init.ballbounce;
                    rigidbody.velocity = newVel;
                }
                else
                {
                    // On other surfaces the horizontal direction is kept and only y flips.
                    v3_movementcollision.x = v3_movementcollision.x * init.ballbounce;
                    v3_movementcollision.y = v3_movementcollision.y * init.ballbounce;
                    v3_movementcollision.z = v3_movementcollision.z * init.ballbounce;
                    var newVel = rigidbody.velocity;
                    newVel.x = v3_movementcollision.x;
                    rigidbody.velocity = newVel;
                    newVel = rigidbody.velocity;
                    newVel.z = v3_movementcollision.z;
                    rigidbody.velocity = newVel;
                    newVel = rigidbody.velocity;
                    newVel.y = v3_movementcollision.y * -1f;
                    rigidbody.velocity = newVel;
                    if (init.ballmode == init.BALLMODE_FLIEG && allowbackspinlandung)
                    {
                        // The impulse opposes the aim angle `zielwinkel` in degrees: at 0 it
                        // pushes along -z with size backspin*150. Halving `backspin` weakens each
                        // later landing.
                        var spinx = -backspin * Mathf.Sin(init.zielwinkel * Mathf.Deg2Rad);
                        var spinz = -backspin * Mathf.Cos(init.zielwinkel * Mathf.Deg2Rad);
                        rigidbody.AddForce(spinx * 150f, 0, spinz * 150f, ForceMode.Impulse);
                        backspin /= 2f;
                        // This stops the block below from applying backspin a second time in the
                        // same exit.
                        yesback = true;
                    }
                }
                merkmove = 0;
            }
        }
        // In flight mode, backspin is applied here when the vertical correction did not already
        // apply it.
        if (init.ballmode == init.BALLMODE_FLIEG && !yesback && allowbackspinlandung)
        {
            var spinx = -backspin * Mathf.Sin(init.zielwinkel * Mathf.Deg2Rad);
            var spinz = -backspin * Mathf.Cos(init.zielwinkel * Mathf.Deg2Rad);
            rigidbody.AddForce(spinx * 150f, 0, spinz * 150f, ForceMode.Impulse);
            backspin /= 2f;
        }
        // This clears the flag that OnCollisionStay sets.
        init.grounded = false;
    }
}
