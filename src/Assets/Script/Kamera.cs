/*
 * Positions and aims the camera each frame from shared init state, choosing one mode in this
 * order: ghost-ball view, intro orbit, hole/tour selection orbit, finished orbit, then normal play
 * or the heli flyover. Most modes follow one pattern: set camera_zielpos, offset camera_sollpos
 * behind it by a yaw rotation and a distance, raise it, copy it to the transform and call LookAt.
 * Static fields such as viewheight, viewdistance, introcamwinkel and vorneigung persist across
 * frames, so values left by one mode carry into the next. In normal play the fixed view stores
 * camera_sollpos_alt, which the follow view then uses as the start of its blend toward the ball.
 */
using UnityEngine;

public class Kamera : MonoBehaviour {

    /// <summary>
    /// Ball followed in normal play; its x/z together with the flag's x/z give the yaw used when
    /// the camera swings toward the flag, and its y feeds the aim height.
    /// </summary>
    public Transform targetball;
    public Transform targetflag;
    public Transform targetgostball;
    public Transform ballstartpos;
    

    /// <summary>
    /// camera_sollpos is rewritten each frame with the computed camera position and then copied to
    /// this transform; camera_zielpos is the point that position is offset from, set differently in
    /// each mode below.
    /// </summary>
    public Transform camera_sollpos;
    public Transform camera_zielpos;
    public static float viewheightalt;
    /// <summary>
    /// Written in fixed view as camera_zielpos raised by viewheight, then read as the start point
    /// when the follow view blends toward the ball.
    /// </summary>
    public Transform camera_sollpos_alt;
    /// <summary>
    /// Tilt factor multiplied by viewheight to shift the aim point vertically; eased toward
    /// vorneigungsoll, or decayed to 0 once the reset flag is set.
    /// </summary>
    public static float vorneigung;
    public static float vorneigungsoll;

    /// <summary>
    /// Camera height above the target point; static, so it carries over between frames and modes:
    /// the menu branches force it to 10, the fixed view raises it and flight lowers it toward
    /// viewheightfly.
    /// </summary>
    public static float viewheight = 5.6f;
    public static float viewheightmin = 0.6f;
    public static float viewheightmax = 30;
    public static float viewheighttee = 5.6f;
    public static float viewheightfly = 2.8f;
    public static float viewheightraisemax = 30;
    /// <summary>
    /// Distance behind the target; recomputed only in follow view while the ball flies, otherwise
    /// it keeps its last value.
    /// </summary>
    public static float viewdistance;
    /// <summary>
    /// Divisor for the aim height (viewheight / 1.6, e.g. 5.6 gives 3.5) and part of the
    /// viewdistance formula as 1.8 / 1.6 = 1.125.
    /// </summary>
    public static float viewheightfactor18 = 1.6f;

    public float heightDamping = 2.0f;
    public float rotationDamping = 3.0f;
    

    /// <summary>
    /// Orbit yaw in degrees for the menu cameras; it is not reset in this class, so each menu orbit
    /// continues from wherever the previous one stopped.
    /// </summary>
    public static float introcamwinkel;

    /// <summary>
    /// Scratch values reused within one frame for angles, elapsed-time fractions, distances and a
    /// branch flag; each is assigned before it is read.
    /// </summary>
    public float dummy;
    public int dummyint;
    public float dummy2;

    /// <summary>
    /// Unity calls LateUpdate after all Update calls, so the camera uses ball and flag positions
    /// already moved this frame; the ghost and menu branches return early, so the first matching
    /// mode wins.
    /// </summary>
    void LateUpdate () {

        Quaternion wantedRotation = new Quaternion();
        Quaternion wantedRotation2 = new Quaternion();

        float reqy;

        Vector3 tempVektor;
        
        // Ghost-ball view: the camera sits 30 units behind the ghost ball along the yaw from ghost
        // ball to flag and 5 units up, looking at the ghost ball, so the flag lies beyond it.
        if (init.gostcam == 1)
        {

            camera_zielpos.position = targetgostball.position;

            dummy = hilf_geo_functions.get_worldwinkel_to_target(targetgostball.position.x, targetgostball.position.z, targetflag.position.x, targetflag.position.z);

            wantedRotation = Quaternion.Euler(0, dummy, 0);

            // Subtracting the rotated forward vector puts the point behind the target: with yaw 0
            // and the target at (0,0,0) the result is (0,0,-30).
            camera_sollpos.position = camera_zielpos.position - wantedRotation * Vector3.forward * 30;

            tempVektor = camera_sollpos.position;
            tempVektor.y = camera_sollpos.position.y + 5;
            camera_sollpos.position = tempVektor;


            transform.position = camera_sollpos.position;
            transform.LookAt(targetgostball.position);

            return;
        }
        



        // Intro menu: orbit a fixed point chosen by rwapp and course, turning 5 degrees per second
        // (one revolution in 72 s), 50 units above the orbit centre.
        if (init.menunr == init.MENU_INTRO)
        {
             

            viewheight = 10.0f;

            // Each axis goes through a temporary because Transform.position returns a copy whose
            // components cannot be assigned in place.
            if (init.rwapp == 3)
            {
                if (init.course == 0)
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 100;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = -10;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 200;
                    camera_zielpos.position = tempVektor;

                }
                else
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 1507;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 50;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1359;
                    camera_zielpos.position = tempVektor;
                }
            }
            else if (init.rwapp == 2)
            {

                 if (init.course == 0)
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 500;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = -10;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 200;
                    camera_zielpos.position = tempVektor;

                }
                else
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 1507;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 50;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1359;
                    camera_zielpos.position = tempVektor;
                }
            }
            else if (init.rwapp == 4)
            {

                if (init.course == 1)
                {
                  

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 445;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 20;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 54;
                    camera_zielpos.position = tempVektor;



                }
                else
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 400;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 200;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 2000;
                    camera_zielpos.position = tempVektor;

                }
            }
            else
            {
                if (init.course == 0)
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 100;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 50;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 50;
                    camera_zielpos.position = tempVektor;
                }
                else
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 1800;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 50;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1800;
                    camera_zielpos.position = tempVektor;

                }
            }

            // Yaw grows with frame time, so the orbit speed does not depend on frame rate; at 60
            // fps each frame adds about 0.083 degrees.
            introcamwinkel = introcamwinkel + Time.deltaTime * 5.0f;
            wantedRotation = Quaternion.Euler(0, introcamwinkel, 0);
            // Orbit radius: 400 by default, 280 for rwapp 2 with course 0, and 500 or 450 for
            // rwapp 4 depending on course.
            dummy = 400;

            if (init.rwapp == 2)
            {
                if (init.course == 0) dummy = 280;
            }
            else if (init.rwapp == 4)
            {
                if (init.course == 0) dummy = 500;
                else dummy = 450;
            }



            camera_sollpos.position = camera_zielpos.position - wantedRotation * Vector3.forward * dummy;

            tempVektor = camera_sollpos.position;
            tempVektor.y = camera_sollpos.position.y + 50;
            camera_sollpos.position = tempVektor;


            transform.position = camera_sollpos.position;

            // The look-at point is a separate fixed point, not the orbit centre, so the view
            // direction sweeps while the camera circles.
            if (init.rwapp == 3)
            {
                if (init.course == 0) transform.LookAt(new Vector3(200, 30, 300));
                else transform.LookAt(new Vector3(1507, 50, 1159));
            }
            else if (init.rwapp == 2)
            {
                if (init.course == 0) transform.LookAt(new Vector3(62, 10, 258));
                else transform.LookAt(new Vector3(1507, 50, 1159));
            }
            else if (init.rwapp == 4)
            {
                if (init.course == 1) transform.LookAt(new Vector3(1180, 20, 200));
                else transform.LookAt(new Vector3(166, 93, 1434));
            }
            else
            {
                if (init.course == 0) transform.LookAt(new Vector3(200, 20, 200));
                else transform.LookAt(new Vector3(1800, 20, 1800));
            }


            return;
        }

        // Hole and tour selection use a tighter, slower orbit: radius 40, 10 units up, 1 degree
        // per second.
        if (init.menunr == init.MENU_INTRO_LOCHWAHL || init.menunr == init.MENU_INTRO_TOURWAHL)
        {


            viewheight = 10.0f;

            if (init.course == 0)
            {
                tempVektor = camera_zielpos.position;
                tempVektor.x = 32;
                camera_zielpos.position = tempVektor;

                tempVektor = camera_zielpos.position;
                tempVektor.y = 15;
                camera_zielpos.position = tempVektor;

                tempVektor = camera_zielpos.position;
                tempVektor.z = 358;
                camera_zielpos.position = tempVektor;


                // For rwapp above 3 this replaces the point just set for course 0.
                if (init.rwapp > 3)
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 821;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 60;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1821+100;
                    camera_zielpos.position = tempVektor;
                }


            }
            else
            {
                if (init.rwapp > 3)
                {
                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 494;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 11;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 626+100;
                    camera_zielpos.position = tempVektor;
                }
                else if (init.rwapp > 1)
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 1507-100;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 30+1;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1209;
                    camera_zielpos.position = tempVektor;
                }
                else
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 1926;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 8;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1806+200;
                    camera_zielpos.position = tempVektor;
                }
            }



            // Without the factor of 5 used by the intro, a full turn here takes 360 seconds.
            introcamwinkel = introcamwinkel + Time.deltaTime;
            wantedRotation = Quaternion.Euler(0, introcamwinkel, 0);
            camera_sollpos.position = camera_zielpos.position - wantedRotation * Vector3.forward * 40;

            tempVektor = camera_sollpos.position;
            tempVektor.y = camera_sollpos.position.y + 10;
            camera_sollpos.position = tempVektor;


            transform.position = camera_sollpos.position;

            // When rwapp exceeds 3, the second LookAt replaces the first orientation in the same
            // frame.
            if (init.course == 0)
            {
                transform.LookAt(new Vector3(62, 15, 258));
                if (init.rwapp > 3) transform.LookAt(new Vector3(1025, 30, 1912));

            }
            else
            {
                if (init.rwapp > 3) transform.LookAt(new Vector3(507, 10, 598));
                else if (init.rwapp > 1) transform.LookAt(new Vector3(1507, 30, 1159));
                else transform.LookAt(new Vector3(1926, 10, 1906));
            }

            return;
        }





        // Finished screen: same orbit shape as the intro (radius 400, 50 up), but the yaw
        // decreases, so the orbit runs in the opposite direction.
        if (init.menunr == init.MENU_FINISHED )
        {
            
            viewheight = 10.0f;

            if (init.course == 0)
            {
                if (init.rwapp > 3)
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 400;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 200;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 2000;
                    camera_zielpos.position = tempVektor;

                }
                else if (init.rwapp > 1)
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 100;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = -10;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 200;
                    camera_zielpos.position = tempVektor;

                }
                else
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 100;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 50;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 200;
                    camera_zielpos.position = tempVektor;
                }
               

            }
            else
            {
                if (init.rwapp > 3)
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 445;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 20;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 54;
                    camera_zielpos.position = tempVektor;
             
                }
                else if (init.rwapp > 1)
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 1800;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 100;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1800;
                    camera_zielpos.position = tempVektor;

                }
                else
                {

                    tempVektor = camera_zielpos.position;
                    tempVektor.x = 1900;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.y = 50;
                    camera_zielpos.position = tempVektor;

                    tempVektor = camera_zielpos.position;
                    tempVektor.z = 1900;
                    camera_zielpos.position = tempVektor;
                }
            }


            
            introcamwinkel = introcamwinkel - Time.deltaTime * 5.0f;
            wantedRotation = Quaternion.Euler(0, introcamwinkel, 0);
            camera_sollpos.position = camera_zielpos.position - wantedRotation * Vector3.forward * 400;

            tempVektor = camera_sollpos.position;
            tempVektor.y = camera_sollpos.position.y + 50;
            camera_sollpos.position = tempVektor;


            transform.position = camera_sollpos.position;

            if (init.rwapp > 3)
            {
                if (init.course == 0) transform.LookAt(new Vector3(166, 93, 1434));
                else transform.LookAt(new Vector3(1180, 20, 200));
            }
            else if (init.rwapp > 1)
            {
                if (init.course == 0) transform.LookAt(new Vector3(200, 30, 300));
                else transform.LookAt(new Vector3(1507, -20, 1159));
            }
            else
            {
                if (init.course == 0) transform.LookAt(new Vector3(905, 30, 100));
                else transform.LookAt(new Vector3(1200, 30, 1900));
            }


            return;
        }



    // Normal play; while helimode is non-zero the heli branch at the end runs instead, and that
    // branch sets helimode back to 0 itself.
    if(init.helimode==0)  // normaler flug
    {

            if (init.camview == init.CAMVIEWMODE_FOLLOW)
             {
                 // With a follow start time set, the target blends over 2 seconds from
                 // camera_sollpos_alt to the ball; SmoothStep clamps its input, so after 2 s it
                 // stays on the ball, and 1 s in it is at the midpoint.
                 if(init.followstartzeitpunkt>0)
                 {
                     dummy = (Time.time - init.followstartzeitpunkt)/2.0f;
                     camera_zielpos.position = Vector3.Lerp(camera_sollpos_alt.position, targetball.position, Mathf.SmoothStep(0, 1.0f, dummy));    
                 }
                    else
                    {
                    camera_zielpos.position = targetball.position;
                    }


            } //ende followmodus


    // On the tee the target is pinned to the ball start coordinates, overriding the follow result
    // above.
    if (init.ballmode == init.BALLMODE_TEE)
    {
        tempVektor = camera_zielpos.position;
        tempVektor.x = init.ballstartx;
        camera_zielpos.position = tempVektor;

        tempVektor = camera_zielpos.position;
        tempVektor.y = init.ballstarty;
        camera_zielpos.position = tempVektor;

        tempVektor = camera_zielpos.position;
        tempVektor.z = init.ballstartz;
        camera_zielpos.position = tempVektor;
    }

    // Plain yaw of flagwinkel plus cam_freiwinkel whenever rotation is disabled, the ball is on
    // the tee, the view is fixed, or camrotation_startzeit is below 0.1.
    if (init.allowrotation == 0 || init.ballmode==init.BALLMODE_TEE || init.camview==init.CAMVIEWMODE_FIXED || init.camrotation_startzeit< 0.1f)
    {
        wantedRotation = Quaternion.Euler(0, init.flagwinkel + init.cam_freiwinkel, 0);  // normal version
    }
    else
    {// phasenweise schwenk zur fahne
        // Swing toward the flag: blend from the base yaw to the ball-to-flag yaw; the square root
        // front-loads the motion, e.g. with camrotation_speed 4, one second gives sqrt(0.25) =
        // 0.5, and the swing completes after camrotation_speed seconds.
        wantedRotation = Quaternion.Euler(0, init.flagwinkel + init.cam_freiwinkel, 0);
        dummy = hilf_geo_functions.get_worldwinkel_to_target(targetball.position.x, targetball.position.z, targetflag.position.x, targetflag.position.z);
        wantedRotation2 = Quaternion.Euler(0, dummy, 0);
        dummy = Mathf.Sqrt((Time.time - init.camrotation_startzeit) / init.camrotation_speed);
        wantedRotation = Quaternion.Slerp(wantedRotation, wantedRotation2, Mathf.SmoothStep(0, 1.0f, dummy));

    }



    if (init.camview == init.CAMVIEWMODE_FOLLOW)
    {
                   
        // While the ball flies in follow view, viewheight is pulled down toward viewheightfly only
        // while above it; SmoothStep starts from the current, already lowered value each frame, so
        // the descent compounds and is complete 3 s after abgehobenzeitpunkt.
        if(init.ballmode==init.BALLMODE_FLIEG)

                   

                    {
                     dummy = viewheight - viewheightfly;
                     if (dummy > 0)
                     {
                         dummy = (Time.time - init.abgehobenzeitpunkt) / 3.0f;
                         viewheight = Mathf.SmoothStep(viewheight, viewheightfly, dummy);
                     }

                    // Zoom sets field of view and distance together: at viewheight 2.8 the normal
                    // case gives 23 degrees and 2.8 * 3.16 * 1.125 ≈ 9.95, the zoomed case about
                    // 15.3 degrees and 1.5 times that distance, ≈ 14.9.
                    if (init.camerazoom < 1.3f)
                    {
                        Camera.main.fieldOfView = 23;
                        viewdistance = viewheight * 3.16f * (1.8f / viewheightfactor18);
                    }
                    else
                    {
                        Camera.main.fieldOfView = 23 / 1.5f;
                        viewdistance = viewheight * 3.16f * 1.5f * (1.8f / viewheightfactor18);
                    }


                      // Near clip scales with height, e.g. 2.8 gives 4.2; geometry closer to the
                      // camera than that is not drawn.
                      Camera.main.nearClipPlane= viewheight * 1.5f;

                     }


    } //FOLLW1
                  
                    
         

    // The camera goes viewdistance units behind the target along wantedRotation; its height is set
    // below.
    camera_sollpos.position = camera_zielpos.position - wantedRotation * Vector3.forward * viewdistance;


     // The ball's height above the flag is stored in shared init state each frame and, when the
     // correction applies, raises the camera by yuberflag divided by cam_flughohekorrekturfaktor.
     init.yuberflag = targetball.position.y - targetflag.position.y;

    // dummyint 0 means plain height (tee or fixed view); cam_flughohekorrektur_auftee together
    // with liegtauftee forces the correction even on the tee.
    if (init.ballmode == init.BALLMODE_TEE || init.camview == init.CAMVIEWMODE_FIXED) dummyint = 0; else dummyint = 1;

    if (init.cam_flughohekorrektur_auftee == true && init.liegtauftee == true) dummyint = 1;


    if (dummyint == 0)
    {
        tempVektor = camera_sollpos.position;
        tempVektor.y = camera_zielpos.position.y + viewheight;
        camera_sollpos.position = tempVektor;

    }
    else
      {
        tempVektor = camera_sollpos.position;
        // Example: viewheight 5.6, ball 12 above the flag, factor 4 gives target y + 8.6; a ball
        // below the flag lowers the camera instead.
        tempVektor.y = camera_zielpos.position.y + viewheight + init.yuberflag / init.cam_flughohekorrekturfaktor;
        camera_sollpos.position = tempVektor;
      }
    



        transform.position = camera_sollpos.position;
       




        // Height the camera aims at; every branch below assigns it before it is read.
        reqy = 0;   // fuer camera orientation


        if (init.camview == init.CAMVIEWMODE_FIXED)
        {
           
        // Stores the raised target point, which the next follow-mode blend starts from.
        camera_sollpos_alt.position = camera_zielpos.position;
        tempVektor = camera_sollpos_alt.position;
        tempVektor.y = camera_sollpos_alt.position.y + viewheight;
        camera_sollpos_alt.position = tempVektor;

                                     
        // While firsttouchdistance is 0 and the menu is not stopped, the camera rises by
        // sqrt(elapsed / 1000) each frame, e.g. 0.1 per frame 10 s after startzeit; the limit is
        // checked before adding, so it can end slightly above viewheightraisemax.
        if (init.firsttouchdistance == 0 &&  init.menunr != init.MENU_GESTOPPT && viewheight < viewheightraisemax)
            {
                viewheight = viewheight + Mathf.Sqrt((Time.time - init.startzeit)/ 1000f);
            }

        if(init.schlagernr<10)
        {
        // Aim height blends from above the ball start toward the ball's current height; dummy
        // reaches 1 after 3 s and dummy2 caps the blend input, e.g. schlagernr 3 gives 0.8, which
        // the outer SmoothStep turns into 0.896 of the way.
        dummy = Mathf.Sqrt((Time.time - init.startzeit) / 3f);

                                
        dummy2 = 1 - ((float)init.schlagernr)/ 15;
        reqy = Mathf.SmoothStep(init.ballstarty + viewheight / viewheightfactor18, targetball.position.y, Mathf.SmoothStep(0, dummy2, dummy));
        }
    else
    {
        // With schlagernr 10 or more the aim stays fixed above the ball start.
        reqy = init.ballstarty + viewheight/viewheightfactor18;
    }

    }
    else
    {
        // Follow view aims above the ball itself, e.g. 5.6 / 1.6 = 3.5 units.
        reqy = targetball.position.y + viewheight/viewheightfactor18;
    }


        
        if(init.ballmode==init.BALLMODE_TEE)
         
            {
                transform.LookAt(new Vector3(init.ballstartx, init.ballstarty + viewheight/ viewheightfactor18, init.ballstartz));
            }
        else
            {
            

            // Once firsttouchdistance is positive the reset flag is set; it is not cleared in this
            // class, so the tilt keeps decaying afterwards.
            if (init.firsttouchdistance > 0) init.cam_freilookathohereset = true;

            // Reset path: a negative tilt shrinks by its own fraction per second, e.g. -0.1 with a
            // 0.02 s frame becomes -0.098; values near zero or positive snap to 0.
            if (init.cam_freilookathohereset == true)
            {
                // vorneigung langsam abbauen
                if (vorneigung < -0.002f) vorneigung = vorneigung - (vorneigung * Time.deltaTime);
                else vorneigung = 0;

            }
            else
            {
               


                // While above vorneigungsoll the tilt moves by half of vorneigungsoll per second
                // (downward when vorneigungsoll is negative), and snaps to it once at or below.
                if (vorneigung > vorneigungsoll) vorneigung = vorneigung + (vorneigungsoll * Time.deltaTime * 0.5f);
                else vorneigung = vorneigungsoll;

            }



            // The tilt offset scales with height, e.g. 5.6 * -0.1 lowers the aim point by 0.56.
            dummy = viewheight * vorneigung;
            
            transform.LookAt(new Vector3(targetball.position.x, reqy + dummy,targetball.position.z));

            }
    }   else // ende if init.helimode==0
        {

       
            // Heli flyover: dummy reaches 1 after 8 s while the position moves from flag to ball;
            // above 1.2 (9.6 s) helimode is cleared and the next frame uses the normal branch.
            dummy = (Time.time - init.helistartzeitpunkt) / 8.0f;

            if (dummy > 1.2f) init.helimode = 0;


            camera_sollpos.position = Vector3.Lerp(targetflag.position, targetball.position, Mathf.SmoothStep(0, 1.0f, dummy));
            // Yaw swings from flagwinkel + 160 to flagwinkel; the factor 1.5 finishes the swing at
            // dummy 0.67, about 5.3 s.
            wantedRotation = Quaternion.Euler(0, init.flagwinkel + 160, 0);
            wantedRotation2 = Quaternion.Euler(0, init.flagwinkel, 0);

            wantedRotation = Quaternion.Slerp(wantedRotation, wantedRotation2, Mathf.SmoothStep(0, 1.0f, dummy* 1.5f));

            // Distance stays 150 until dummy 0.8 (6.4 s), then shrinks; at the 1.2 cutoff the
            // input is 0.8, SmoothStep gives 44.8, leaving about 105.
            dummy2 = 150 - Mathf.SmoothStep(0,50.0f,(dummy-0.8f)*2);

            camera_sollpos.position = camera_sollpos.position - wantedRotation * Vector3.forward * dummy2;

            // Height stays 60 until 6.4 s and drops to 20 by dummy 1.05 (8.4 s), four times faster
            // than the distance.
            dummy2 = 60.0f - Mathf.SmoothStep(0, 40.0f, (dummy - 0.8f) * 4);

            tempVektor = camera_sollpos.position;
            tempVektor.y = camera_sollpos.position.y + dummy2;
            camera_sollpos.position = tempVektor;



            transform.position = camera_sollpos.position;
            // Aims at the flag throughout, not at the ball.
            transform.LookAt(targetflag.position);   


        }


              
    }  // late update

} // class
