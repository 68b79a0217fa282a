/*
 * Tracks stroke counts per hole for the player, a second store and a ghost player, and draws
 * either an info page or the scoreboard as a translucent board using Unity's immediate-mode GUI.
 * All score state is static, so the add, set, load and save methods can be called from anywhere
 * and each one keeps its running total current by recomputing it. OnGUI picks one branch each
 * pass: a nonzero init.zeigeinfonr selects a fixed text page, otherwise init.zeigescoreboard draws
 * the score grid and, in tournaments, the ranking table from zeige_tourdaten. Almost all text goes
 * through pr, which draws at the shared xp/yp pen position, colours it with f_main and moves yp
 * down one line.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class init_scoreboard : MonoBehaviour
{
    //===============================================================================

    public int dummyint;
    public int dummyint2;
    public string dummystr = "";
    public string dummystr2 = "";
    public float dummy;
    /// <summary>
    /// Mulligan count for the player, raised by add_mulligan_remove_hit, stored under its own
    /// PlayerPrefs key and shown in red in the "Mul." column.
    /// </summary>
    [System.NonSerialized] public static int mulsumme;
    [System.NonSerialized] public static int mulsummesp1;  
    /// <summary>
    /// Sum of hits over holes 1 to LOCHDIMMAX-1, recomputed by hitsumme_berechnen after every
    /// change to hits; OnGUI subtracts par-to-date from it to get the score relative to par.
    /// </summary>
    [System.NonSerialized] public static int hitsumme;
    [System.NonSerialized] public static int hitsummesp1;
    [System.NonSerialized] public static int gosthitsumme;
    [System.NonSerialized] public static int parsumme;
    /// <summary>
    /// Per-hole stroke arrays indexed by hole number, with index 0 left out of every sum. Their
    /// elements are boxed objects, so each read is cast back to int; Awake fills them with zeros
    /// before any add_ method may read them.
    /// </summary>
    [System.NonSerialized] public static Array hits = new Array();
    [System.NonSerialized] public static Array hitssp1 = new Array();
    [System.NonSerialized] public static Array gosthits = new Array();
    /// <summary>
    /// Par per hole, indexed by hole number from 1 to 18; the scoreboard loops start at 1, so entry
    /// 0 is never read there.
    /// </summary>
    [System.NonSerialized] public static Array par = new Array( 
    0,3,5,4,4,
    4,5,1,1,1,
    1,1,1,1,1,
    1,1,1,8 );
    /// <summary>
    /// One flag per hole for indices 0 to 18: 1 counts the hole's par into the "Tot." figure and
    /// draws its number and par in colour, while 0 greys them out and leaves the par out of the
    /// total.
    /// </summary>
    [System.NonSerialized] public static int[] playhole = new int[] { 1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1};
    /// <summary>
    /// Outline strength used by pr: above 1 draws four black copies, 1 draws one shadow copy, 0
    /// draws none. Static, so a page that lowers it must raise it again.
    /// </summary>
    [System.NonSerialized] public static int randprint = 2;
    /// <summary>
    /// Pen position for pr; each page first sets them to its top-left corner, and each pr call
    /// moves yp down one line.
    /// </summary>
    public int xp;
    public int yp;

    /// <summary>
    /// Colour of the next line drawn by pr; pages change it line by line and leave it at the last
    /// value set.
    /// </summary>
    public Color f_main = new Color( 1.0f, 0.6f, 0.0f, 1.0f );

    
    //===============================================================================
    public void Awake()
    {
        // Every instance resets the static score state when it wakes, so creating a new scoreboard
        // object clears any hits held in memory.
        set_hits_to_zero();
    }


    //===============================================================================
    // Use this for initialization
    public void Start()
    {
        // pixelInset hands back a Rect struct copy, so each field change is written into a local
        // and assigned back; changing the local alone would not move the texture. The four steps
        // size the background to the board rectangle between x0board/y0board and x1board/y1board.
        Rect inset = transform.guiTexture.pixelInset;
        inset.x = init.x0board;
        transform.guiTexture.pixelInset = inset;
        inset = transform.guiTexture.pixelInset;
        inset.y = init.y0board;
        transform.guiTexture.pixelInset = inset;
        inset = transform.guiTexture.pixelInset;
        inset.width = init.x1board - init.x0board;
        transform.guiTexture.pixelInset = inset;
        inset = transform.guiTexture.pixelInset;
        inset.height = init.y1board - init.y0board;
        transform.guiTexture.pixelInset = inset;
        Color col = transform.guiTexture.color;
        // An alpha of 0.30 keeps the board background see-through, so the scene stays visible
        // behind the text.
        col.a = 0.30f;
        transform.guiTexture.color = col;
    }

    //===============================================================================
    public static void add_hits(int i, int h)
    {
        // The element is unboxed before adding, and the total is rebuilt afterwards so hitsumme
        // never lags behind the array.
        hits[i] = (int)hits[i] + h;
        hitsumme_berechnen();
        
    }

    //===============================================================================
    public static void add_gosthits(int i, int h)
    {
        gosthits[i] = (int)gosthits[i] + h;
        gosthitsumme_berechnen();
        
    }

    //===============================================================================
    public static void set_gosthits(int i, int h)
    {
        // Replaces the ghost's count for hole i rather than adding to it; the total is rebuilt the
        // same way as in add_gosthits.
        gosthits[i] = h;
        gosthitsumme_berechnen();
        
    }

    //===============================================================================
    public static void add_mulligan_remove_hit(int i)
    {
        // A mulligan takes back one stroke on hole i and counts one mulligan, so the total drops
        // by one while the "Mul." column shows the retake. Example: 5 hits on hole 3 become 4 and
        // mulsumme goes from 0 to 1.
        mulsumme+=1;
        hits[i] = (int)hits[i] - 1;
        hitsumme_berechnen();
    }

    //===============================================================================
    public static void daten_load_hits_from_pp(int start, int ende)
    {
        // Reads holes start to ende inclusive from keys built by appending the hole number, e.g.
        // "PP_HITS7" for hole 7. The total is rebuilt from the whole array, so holes outside the
        // range count with whatever they held before.
        for(int h = start;h<=ende;h++)
        {
            hits[h] = PlayerPrefs.GetInt("PP_HITS" + h);
        }
        mulsumme = PlayerPrefs.GetInt("PP_mulsumme");
        hitsumme_berechnen();
    }

    //===============================================================================
    public static void sp1_daten_load_hits_from_pp(int start, int ende)
    {
        for(int h = start;h<=ende;h++)
        {
            hitssp1[h] = PlayerPrefs.GetInt("PP_HITSSP1" + h);
        }
        mulsummesp1 = PlayerPrefs.GetInt("PP_mulsummeSP1");
        sp1hitsumme_berechnen();
    }

    //===============================================================================
    public static void gost_daten_load_hits_from_pp(int start, int ende)
    {
        for(int h = start;h<=ende;h++)
        {
            // The explicit default of 0 gives a ghost hole that was never saved zero strokes,
            // which the scoreboard leaves blank.
            gosthits[h] = PlayerPrefs.GetInt("PP_GOSTHITS" + h,0);
        }
        gosthitsumme_berechnen();
    }

    //===============================================================================
    public static void daten_save_hits_to_pp(int start, int ende)
    {
        for(int h = start;h<=ende;h++)
        {
            // Writes the same keys the load method reads, for holes start to ende inclusive; the
            // mulligan count is written once after the loop. No total is recomputed because
            // nothing in memory changes.
            PlayerPrefs.SetInt("PP_HITS" + h,(int)hits[h]);
        }
        PlayerPrefs.SetInt("PP_mulsumme",mulsumme);
    }

    //===============================================================================
    public static void sp1_daten_save_hits_to_pp(int start, int ende)
    {
        for(int h = start;h<=ende;h++)
        {
            PlayerPrefs.SetInt("PP_HITSSP1" + h,(int)hitssp1[h]);
        }
        PlayerPrefs.SetInt("PP_mulsummeSP1",mulsummesp1);
    }

    //===============================================================================
    public static void gost_daten_save_hits_to_pp(int start, int ende)
    {
        for(int h = start;h<=ende;h++)
        {
            // Only per-hole ghost values are written; the ghost has no mulligan count.
            PlayerPrefs.SetInt("PP_GOSTHITS" + h,(int)gosthits[h]);
        }
    }

    //===============================================================================
    public static void hitsumme_berechnen()
    {
        // The sum starts at 0 and covers holes 1 to LOCHDIMMAX-1, leaving index 0 out. Example:
        // hits 4 and 5 on holes 1 and 2 with every other hole at 0 give hitsumme 9.
        hitsumme = 0;
        for(int h = 1;h < init.LOCHDIMMAX;h++)
        {
            hitsumme = hitsumme+(int)hits[h];
        }
    }

    //===============================================================================
    public static void sp1hitsumme_berechnen()
    {
        hitsummesp1 = 0;
        for(int h = 1;h < init.LOCHDIMMAX;h++)
        {
            hitsummesp1 = hitsummesp1+(int)hitssp1[h];
        }
    }

    //===============================================================================
    public static void gosthitsumme_berechnen()
    {
        gosthitsumme = 0;
        for(int h = 1;h < init.LOCHDIMMAX;h++)
        {
            gosthitsumme = gosthitsumme + (int)gosthits[h];
        }
    }

    //===============================================================================
    public static void set_hits_to_zero()
    {
        // Starts at index 0, unlike the sums, so every slot a sum can read holds a number
        // afterwards; the totals are set to 0 directly instead of being recomputed.
        for(int h = 0;h < init.LOCHDIMMAX;h++)
        {
            hits[h] = 0;
            hitssp1[h] = 0;
            gosthits[h] = 0;
        }
        mulsumme = 0;
        hitsumme = 0;
        hitsummesp1 = 0;
        gosthitsumme = 0;
    }

    //=============================================================================== 
    public void OnGUI()
    {
        // Info pages take priority: when zeigeinfonr is nonzero the scoreboard branch is skipped
        // for this pass, even if zeigescoreboard is true.
        int i = 0;
        if ( init.zeigeinfonr > 0 )
        {
            if ( init.zeigeinfonr == 1 )
            {
                // Each page starts its text at twice the board's top-left offset, and the first pr
                // draws there.
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main = Color.grey ;
                // Grey version lines are drawn with only a single shadow and orange or white lines
                // with the full outline, so randprint is switched before each line and set back to
                // 2.
                randprint = 1;
                pr(init.versionstr + "  " + init.sdkstr); 
                randprint = 2;
                f_main = init.f_orange ;
                // Stepping yp back one line and printing a shorter string over the start of the
                // previous line recolours just that prefix; here the version text is redrawn in
                // orange over the start of the grey line above.
                yp -= init.yzeilenabstand;
                pr(init.versionstr + "");   
                f_main =  Color.grey ;
                randprint = 1;
                dummystr = SystemInfo.operatingSystem;
                dummystr2 = SystemInfo.graphicsDeviceVersion;
                pr(dummystr + "/" + init.rwandroidversion + " " + dummystr2 + "/" + init.rwopenglversion );   
                randprint = 2;
                f_main =  Color.white ;
                pr ("Hello, this is one of the four IRON 7 Golf Games with each 2 different Courses!");
                f_main = init.f_orange ;
                yp -= init.yzeilenabstand;
                pr ("Hello, this is one of the four");
                f_main =  Color.white ;
                yp -= init.yzeilenabstand;
                pr ("Hello, this is");
                // Extra red notice lines appear only for liteversion 3 or a PP_password of -1; the
                // two checks are separate, so both can print.
                if(init.liteversion == 3)
                {
                    f_main =  Color.red ;
                    dummystr = init.rwapp + "";
                    pr ("This is for testing OPEN GL 3.0 on Android 4.4 Lite (PP " + init.PP_password + dummystr + ")");
                    f_main =  Color.white ;
                }
                if(init.PP_password == -1)
                {
                    f_main =  Color.red ;
                    pr ("This is for testing OPEN GL 3.0 on Android 4.4 FULL (PP " + init.PP_password + ")");
                    f_main =  Color.white ;
                }        

                // liteversion 0 and 1 each get their own thanks line; any other value prints
                // neither.
                if(init.liteversion==0)pr ("Thanks for buying this Golfgame! 2 tough courses are waiting for you now!");
                else if(init.liteversion==1)pr ("Thanks for testing this game! 2 tough courses are waiting for you in FULL VERSION!");
                pr ("I have to make sepatate Apps because more than 2 Courses are not possible for mobile memory.");
                pr ("");
                pr ("Thanks for the many constructive Feedback-E-Mails! This is very important for me as");
                pr ("a solo hobby developer! I did not reach this without you!");
                f_main =  Color.cyan ;
                pr("Your device uses: " + init.rwandroidstr +" with " + init.rwopenglstr);
                f_main =  Color.white ;
                
                pr("");
                pr ("This program is provided >AS IS< ! R.Jalvono is NOT");
                pr ("responsible for any damage (or damages) attributed to IRON 7 Golf Game.");
                pr ("You are warned that you use IRON 7 Golf Game at your own risk.");
                pr ("No warranties are implied or given by me.");
                f_main = init.f_orange ;
                pr ("Feel free to send feedback,bugs and wishes for improvements to : feedback@golfgame.example"); 
                f_main =  Color.white ;
                pr ("");
                pr ("I hear from you? ... R.Jalvono March 2016");
            }
            else if ( init.zeigeinfonr == 2 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  Color.white ;       
                pr ("This is the recommended Custom-Swing Control (swipe)!");
                pr ("(alternatively you can activate a classic 3-CLICK-Swing");
                pr ("or the original EASY-SWING Control in settings)");            
            }
            else if ( init.zeigeinfonr == 3 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  Color.green ;       
                pr ("origional Easy-Swing (swipe)"); 
                f_main =  Color.white ;                       
                pr ("1.Drag down to 30-100% (no need to drag straight here)");
                pr ("2.Then drag allways STRAIGHT upwards to get a STRAIGHT shot!");
                pr (" ");            
                pr ("advantage: you have only drag upwards straight");
            }
            else if ( init.zeigeinfonr == 4 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  Color.grey ;       
                pr ("3-CLICK-Swing (classic tap)"); 
                f_main =  Color.white ;                       
                pr ("1. Tap to start backswing");
                pr ("2. Tap to set power");
                pr ("3. Tap for straight shot if little arrowballs are exactly on a line");
                pr (" ");            
                pr ("this is the classic swing method");
            }
            else if ( init.zeigeinfonr == 5 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  Color.blue ;       
                pr ("Custom Swing (swipe)"); 
                f_main =  Color.white ;                                   
                pr ("1.Drag down to 30-100%");
                pr ("2.Drag upwards");
                pr ("3.Allways hold the little arrowballs exactly in a line");
                pr (" ");            
                pr ("Recommended for controlled slices and hooks (fades/draws).");
                pr ("If you want to do a controlled hook or slice,");
                pr ("swipe down to set the power,");
                pr ("then move your finger left or right to optain a hook/slice level,");
                pr ("then swipe straight up to the marker!");
            }
            else if ( init.zeigeinfonr == 6 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  Color.red ;       
                pr ("Intuitive-Swing (swipe)");    
                f_main =  Color.yellow ; 
                if ( init.PP_itemswing == 0)
                {
                    pr ("Will be unlocked after some times!");
                    pr ("Recomend to play some rounds with the other normal swings");
                    pr ("like 3-Click, Easy or Custom and reading the last Tip of the Day!");
                }
                f_main = Color.white ;                       
                pr ("1.Drag down to 30-100% (no need to drag straight here)");
                pr ("2.Then drag allways STRAIGHT upwards to get a STRAIGHT shot!");
                pr ("NOTE:The speed you drag UPWARDS");
                pr ("has big influence on ballspeed !!!");
                f_main =  Color.yellow ;     
                pr ("Attention:");
                pr("Works good ONLY on FAST DEVICESs (fps greater 20)!!!");
                f_main =  Color.white ;                               
                pr (" ");            
                pr ("advantage: you have only drag upwards straight");
                pr ("and your have influence on ballspeed with your swingspeed ");
            }
            else if ( init.zeigeinfonr == 7 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  init.f_orange ;                               
                pr ("Tips:");
                f_main =  Color.white ; 
                pr ("- Swing:start at 0, drag down to 50-100 and then ALLWAYS up to the TOP of the screen.");
                pr ("- Reduce settings/details on slower devices to increase speed and precision of swing!");
                pr ("- Drag left/right (AIM) and up/down (VIEWHIGHT) in the middle of the screen.");
                pr ("- FULL is the normal swingmode.");
                pr ("- CHIP is for short flat shots (recommended are Irons near the green).");
                pr ("- PUNCH is for longer flat shots under trees (all Irons without SW & LW)");
                pr ("- PITCH only Sandwedge(+P) and Lobwedge(+P) is for short high shots near the green.");
                pr ("- Putt difficulty sets the maximum speed a ball could have to go into the hole."); 
                pr ("- Use Sandwedge in Bunker,Flat Water and Sand (autoselected), use Driver only at Tee."); 
                pr ("- Do not use Woods in Rough, use Putter on the green."); 
                pr ("- Rough and Lightrough reduces clubspeed and ballrange (no backspin from there)."); 
                pr ("- Green Reader: shows lines for better reading the green if you are closer then 50 y/m");
                pr ("- Setting yard & mph OFF will disable ALL rangedisplays! Tough golfing!");
                // The closing line bypasses pr: it is drawn in orange with a single black shadow
                // in a box two lines tall, and yp is not advanced afterwards.
                pr ("- Adjust difficulty in SETTINGS and use BEGINNER,AMATEUR,AMATEUR+ or PRO."); 
                GUI.contentColor = Color.black;
                GUI.Label( new Rect(xp+init.tschatten,yp+init.tschatten,init.devicebreite,init.yzeilenabstand*2), "Please play the Tutorial to learn more about the game."); 
                GUI.contentColor = init.f_orange;
                GUI.Label( new Rect(xp,yp,init.devicebreite,init.yzeilenabstand*2), "Please play the Tutorial to learn more about the game."); 
                f_main =  Color.white ;       
            }
             else if ( init.zeigeinfonr == 8 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  init.f_orange ;                               
                pr ("How to do a STRAIGHT shot:");
                f_main =  Color.yellow ;      
                pr ("- CUSTOM SWING -");
                f_main =  Color.white ;                  
                pr ("ALLWAYS hold the little arrowballs exactly in a line!");
                pr (" ");
                f_main =  Color.yellow ;      
                pr ("- 3-CLICK SWING -");
                f_main =  Color.white ;                  
                pr ("Tap when the little arrowballs are exactly in a line! (The classic method)");
                pr (" ");
                f_main =  Color.yellow ;      
                pr ("- EASY SWING - and - INTUITIVE SWING -");
                f_main =  Color.white ;                            
                pr ("Drag STRAIGHT UPWARDS to avoid Slice or Hook!");
                pr ("(The little golfballs with blue arrow shows your DownSwingPath)");
                pr ("Slice: If your DownSwingPath is from outside to inside the ball turns to the right!");
                pr ("Hook: If your DownSwingPath is from inside to outside the ball turns to the left!");
                // Steps back two lines so "Slice:" and "Hook:" are redrawn in yellow over the
                // starts of the two lines just printed.
                yp -= init.yzeilenabstand*2;
                f_main =  Color.yellow ;     
                pr ("Slice:");
                pr ("Hook:");
                f_main =  Color.white ;                            
            }
            else if ( init.zeigeinfonr == 9 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  init.f_orange ;                               
                pr ("BACKSPIN:");
                f_main =  Color.white ;                              
                pr ("Use backspin with short Irons (I7-LW) to reduce roll on Fairway or Green.");
                pr ("Tap once or more ON or BELOW backspinball."); 
                pr ("Works best with LW from Fairway and Lightrough.");
                f_main =  init.f_orange ;                               
                pr ("TOPSPIN:");
                f_main =  Color.white ;                              
                pr ("Use topspin with short Irons (I7-LW) to increase roll on Fairway or Green.");
                pr ("Tap once or more ABOVE backspinball."); 
                pr ("Works best with I7 from Fairway and Lightrough.");
                f_main =  Color.white ;                              
            }
            else if ( init.zeigeinfonr == 10 )
            {
                Rect inset = transform.guiTexture.pixelInset;
                // This page shrinks the background to half the board height and moves its y offset
                // to that same half height. Example: y0board 40 and y1board 440 give y 200 and
                // height 200. Pages 11 and 12 set it back to the Start values, y0board and the
                // full height.
                inset.y = (init.y1board - init.y0board) * 0.5f ;
                transform.guiTexture.pixelInset = inset;
                inset = transform.guiTexture.pixelInset;
                inset.height = (init.y1board - init.y0board) * 0.5f; 
                transform.guiTexture.pixelInset = inset;
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  init.f_orange ;                               
                pr ("WIND: (activate it in settings)");
                f_main =  Color.white ;
                pr ("There are 3 fixed (10,20 or 30mph) and 3 random windlevels (0-12,0-22 or 0-40mph).");             
                pr ("The orange arrow shows winddirection. PW and LW are very sensitive to wind.");
                pr ("Chipping has HALF wind sensitivity.");
                pr ("Putting has NO wind sensitivity.");
                pr ("The Flag never shows wind. It is fixed for better spotting from Tee.");
            }
            else if ( init.zeigeinfonr == 11 )
            {
                Rect inset = transform.guiTexture.pixelInset;
                inset.y = init.y0board;
                transform.guiTexture.pixelInset = inset;
                inset = transform.guiTexture.pixelInset;
                inset.height = (init.y1board - init.y0board); 
                transform.guiTexture.pixelInset = inset;
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  init.f_orange ;                               
                pr ("Tournaments:");
                f_main =  Color.white ;                              
                pr ("Play against the IRON 7 Legends of Golf.");
                // Tournament names come from tour.tourstr2 at indices 1 and 2.
                pr ("Unlock the XL + 1988 DRIVER ;-) at the " + tour.tourstr2[1] + " TOUR!");
                pr ("or the BIGGER XXL +++ 1988 SPECIAL DRIVER ;-) at the " + tour.tourstr2[2] + " TOUR!");
                pr ("Take care! More range but difficult to use!");
            } 
            else if ( init.zeigeinfonr == 12 )
            {
                Rect inset = transform.guiTexture.pixelInset;
                inset.y = init.y0board;
                transform.guiTexture.pixelInset = inset;
                inset = transform.guiTexture.pixelInset;
                inset.height = (init.y1board - init.y0board); 
                transform.guiTexture.pixelInset = inset;
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  init.f_orange ;             
                    
                pr ("Camera Views:");
                f_main =  Color.yellow ;                              
                pr ("followcam (default):");
                f_main =  Color.white ;                              
                pr ("Allways follow the ball. (Chip & Pitch after some yards)");
                f_main =  Color.yellow ;                              
                pr ("fixed cam :");
                f_main =  Color.white ;                              
                pr ("Allways fixed  (you can tab on screen to follow)");
                f_main =  Color.yellow ;                              
                pr ("autocam:");
                f_main =  Color.white ;                              
                pr ("First view from golfer and autochange to follow the ball on great distances.");
                pr ("By taping on the screen you can change cameraview.");
                yp += init.yzeilenabstand;
                f_main =  init.f_orange ;             
                pr ("Ghost Players:");
                f_main =  Color.white ;                              
                pr ("At normal game (not in Tournaments) you can choose one from 5 different Ghostplayers");
                pr ("you can play with/against! Select them at holeselection.");   
            }
             else if ( init.zeigeinfonr == 13 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                // Column positions are built from multiples of init.fontlange10: the club name
                // column starts at 2*x0board, the figures one unit to the right, then 1.6 and 1.5
                // units further for the two rough columns.
                GUI.Label( new Rect(xp,yp,init.fontlange10*6,init.yzeilenabstand), "Clubranges AIR+ROLL and (AIR) used for this game for 110% Fullswing from:");
                xp += init.fontlange10;
                yp = init.y0board*2 + init.yzeilenabstand;
                GUI.Label( new Rect(xp,yp,init.fontlange10*1.5f,init.yzeilenabstand), "Fair Total(Air)");
                xp = (int)(xp + init.fontlange10*1.6);
                GUI.Label( new Rect(xp,yp,init.fontlange10*1.5f,init.yzeilenabstand), "LRough Air");
                xp = (int)(xp + init.fontlange10*1.5);
                GUI.Label( new Rect(xp,yp,init.fontlange10,init.yzeilenabstand), "DeepRough Air");
                i = 0;
                for (; i < init.SCHLAGERMAX ; i++)
                {
                    // Row i sits two lines below the page top, under the title and the column
                    // headers. Example: line height 20 and y0board 30 put club 0 at y 100 and club
                    // 1 at y 120.
                    yp = init.y0board*2 + (i+2) * init.yzeilenabstand;
                    xp = init.x0board*2;
                    dummystr = (string)init.schlagerStr[i];
                    GUI.Label( new Rect(xp,yp,init.fontlange10*3,init.yzeilenabstand), dummystr);
                    xp += init.fontlange10;
                    if  ( init.PP_yard == 1 ) 
                    {
                        // The range tables hold boxed values, so Convert.ToSingle turns each one
                        // into a float before scaling.
                        dummy = System.Convert.ToSingle(init.schlagerrange105[i]);
                        // With PP_yard set to 1 each stored range is multiplied by init.yardf and
                        // labelled "yd"; otherwise the stored value is truncated to an int and
                        // labelled "m".
                        dummyint = (int)(dummy * init.yardf);
                        dummy = System.Convert.ToSingle(init.schlagerrange105roll[i]);
                        dummyint2 = (int)(dummy * init.yardf);
                        // The roll-inclusive range is printed first and the air range follows in
                        // brackets, matching the "Fair Total(Air)" header.
                        GUI.Label( new Rect(xp,yp,init.fontlange10*3,init.yzeilenabstand), dummyint2 + " (" + dummyint + ") yd");
                    }     
                    else  
                    {
                        dummy = System.Convert.ToSingle(init.schlagerrange105[i]);
                        dummyint = (int)dummy;
                        dummy = System.Convert.ToSingle(init.schlagerrange105roll[i]);
                        dummyint2 = (int)dummy;
                        GUI.Label( new Rect(xp,yp,init.fontlange10*3,init.yzeilenabstand), dummyint2 + " (" + dummyint + ") m");
                    }     
                    // The same 1.6 and 1.5 unit steps as the header row keep each value under its
                    // column title.
                    xp = (int)(xp + init.fontlange10*1.6);
                    dummy = (float)init.schlagerrange105light[i];
                    if  ( init.PP_yard == 1 )
                    {
                        dummyint = (int)(dummy * init.yardf);
                        GUI.Label( new Rect(xp,yp,init.fontlange10*3,init.yzeilenabstand), dummyint + " yd");
                    }
                    else
                    {
                        dummyint = (int)(dummy);
                        GUI.Label( new Rect(xp,yp,init.fontlange10*3,init.yzeilenabstand), dummyint + " m");
                    }  
                    xp = (int)(xp + init.fontlange10*1.5);
                    dummy = (float)init.schlagerrange105rough[i];
                    if  ( init.PP_yard == 1 )
                    {
                        dummyint = (int)(dummy * init.yardf);
                        GUI.Label( new Rect(xp,yp,init.fontlange10*3,init.yzeilenabstand), dummyint + " yd");
                    }
                    else
                    {
                        dummyint = (int)(dummy);
                        GUI.Label( new Rect(xp,yp,init.fontlange10*3,init.yzeilenabstand), dummyint + " m");
                    }  
                }
            }
            else if ( init.zeigeinfonr == 14 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  init.f_orange ;                               
                pr ("Power and Distances:");
                f_main =  Color.white ;                              
                pr ("Flag: displays the distance to the pin from your ball");
                // Same prefix trick as on the first page: step back one line and redraw the
                // leading word in another colour over it.
                yp-=init.yzeilenabstand;  
                f_main =  Color.yellow ;    
                pr ("Flag:"); 
                f_main =  Color.white ;                              
                pr ("FH: (Flag Height) displays the height of the pin relative to the ball");  
                yp-=init.yzeilenabstand;  
                f_main =  Color.yellow ;    
                pr ("FH:"); 
                f_main =  Color.white ;                              
                pr ("They are recalculated after every shot.");                
                pr ("Flag Height can have many influence on clubrange.");
                f_main =  Color.white ;                              
                pr ("Power: displays the Power of your Backswing");  
                yp-=init.yzeilenabstand;  
                f_main =  Color.yellow ;    
                pr ("Power:"); 
                // After the yellow "Power:" overprint, this extra line step leaves a blank gap
                // before the next paragraph.
                yp+=init.yzeilenabstand;    
                f_main =  Color.white ;                              
                pr ("The red numbers are showing the estimated ballrange in percent");   
                yp-=init.yzeilenabstand; 
                f_main =  Color.red ;                              
                pr ("The red numbers"); 
                f_main =  Color.white ;                              
                pr ("from AIR-Range of the choosen club!"); 
                pr ("This is ALLWAYS calculated for FAIRWAY or TEE."); 
                pr ("Deep Rough,Light Rough,Sand and Flat Water has additional disadvantages!"); 
                yp+=init.yzeilenabstand; 
                pr ("EXAMPLE: Your backswing Power is 75. This will give 50% range in AIR.");
                yp-=init.yzeilenabstand;  
                f_main =  Color.yellow ;    
                pr ("EXAMPLE:"); 
                f_main =  Color.white ;                              
                pr ("If you take 7 Iron 166 yd (142 Air) from FAIRWAY or TEE");
                pr ("the ball will touch down after nearly 71 yd.");
                pr ("The Flag Height here (+2.5 yd) let the ball touch down earlier!");
            }
             else if ( init.zeigeinfonr == 15 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                pr ("EXAMPLE II: Your backswing Power is 100. This will give 100% range in AIR."); 
                f_main =  Color.yellow ; 
                yp-=init.yzeilenabstand;   
                pr ("EXAMPLE II:");
                f_main =  Color.white ;                              
                pr ("But lying in the DEEP ROUGH will lost 60% clubrange!");
                f_main =  Color.green ; 
                yp-=init.yzeilenabstand;   
                pr ("But lying in the DEEP ROUGH");
                f_main =  Color.white ;  
                yp-=init.yzeilenabstand;   
                pr ("But lying in the"); 
                pr ("If you take 7 Iron 166 yd (142 Air) from DEEP ROUGH");
                pr ("the ball will touch down after nearly 57 yd (40%).");
                pr ("The Flag Height here (-3.0 yd) let the ball touch down a bit later!"); 
            }
            else if ( init.zeigeinfonr == 51 )
            {
                xp = init.x0board*2;
                yp = init.y0board*2;
                f_main =  Color.white ;                              
                pr ("This App has NOT been closed by END GAME and BYE BYE  Button the last time!");
                f_main =  Color.white ;                              
                pr ("If you see this message after a crash of IRON 7 contact me at:");
                f_main =  init.f_orange ;                              
                pr ("feedback@golfgame.example");
                f_main =  Color.white ;                              
                pr ("An E-Mail is the only way to get support, because");
                pr ("I CAN NOT ANSWER on any google crashreport !!!");
                f_main =  Color.red ;   
                yp-=init.yzeilenabstand;                      
                pr ("I CAN NOT ANSWER");
                          
            }
            else if ( init.zeigeinfonr == 100 )
            {
                // Starts half the device width in, less one font unit, so this page's text begins
                // right of centre rather than at the board edge.
                xp = init.devicebreite/2 - init.fontlange10;
                yp = init.y0board*2;
                f_main =  Color.white ;                              
                pr ("CONGRATULATIONS");
                // tourplatz[0] is the player's 0-based place, so adding 1 gives the place shown,
                // e.g. 0 becomes 1.
                dummyint = tour.tourplatz[0] + 1;
                pr ("YOU REACHED PLACE " + dummyint);
                // When init.blinken is true the unlock lines are drawn in orange, otherwise they
                // keep the white set just above.
                if ( init.blinken ) f_main =  init.f_orange ;                              
                if ( init.PP_itemdriver == 1 ) 
                {
                pr ("YOU UNLOCKED THE");
                pr ("XL + 1988 DRIVER !");
                } else if ( init.PP_itemdriver == 11 )
                {
                pr ("YOU UNLOCKED THE");
                pr ("BIGGER XXL +++ 1988 SPECIAL DRIVER !!!");
                }
                f_main =  Color.white ;                
                // With zeigeinfonr at 100, zeige_tourdaten shifts the name and score columns right
                // and skips the per-hole marks.
                zeige_tourdaten(init.lochnr); 
            }

        }
        else if ( init.zeigescoreboard == true )
        {
            // Column layout shared with zeige_tourdaten. Example with x0board 0, x1board 1000 and
            // fontlange10 100: scrinx 10, x20p 135, x1start 185, x1ende 950, x2start 910, so each
            // of the 18 hole columns is (910-185)/18, about 40.3 pixels wide.
            int start = 1;
            int x0 = 10;
            int scrinx = init.x0board + x0;
            float x20p = scrinx + init.fontlange10*1.25f;
            float x1start = x20p + init.fontlange10/2f;
            float x1ende  = init.x1board - x0 - init.fontlange10/2.5f;
            float x2start = x1ende - init.fontlange10/2.5f;
            float diffhol = (x2start - x1start) / 18;
            int yzeilenabstand = init.yzeilenabstand;
            // The header row sits three lines below the top of the screen; par is one line under
            // it and the two score rows are two and three lines under it.
            int yys = init.yzeilenabstand*3;
            int holhits= 0;
            int p = 0;
            int ghits = 0;
            int sumghits = 0;
            int sumhits = 0;
            int sumholhits= 0;
            int csumhitsx = 0;
            int csumghitsx = 0;
            int tab = 0;

            p = start;
            for (; p <= 18; p++)
            {
                // sumholhits gathers par over all played holes for the "Tot." column, and
                // csumhitsx gathers par only up to the current hole init.lochnr, for the relative
                // score.
                holhits = (int)par[p];
                if ( playhole[p] == 1 ) {
                    sumholhits += holhits ;
                    if ( p <= init.lochnr ) { csumhitsx += holhits; }
                }
            }

            xp = 0;
            yp = 0;
            if  ( init.testmode == 1 )
            {
                // In testmode three diagnostic lines with font metrics are drawn at the bottom of
                // the board.
                GUI.Label( new Rect(init.x0board,init.y1board-init.yzeilenabstand*1,init.fontlange10,init.yzeilenabstand), "BUgHSTAB10_XXXXX");
                GUI.Label( new Rect(init.x0board,init.y1board-init.yzeilenabstand*2,init.fontlange10*3,init.yzeilenabstand), "(fontlange10/fonthohe:" +init.fontlange10 + "x" + init.fonthohe+")" );
                GUI.Label( new Rect(init.x0board,init.y1board-init.yzeilenabstand*3,init.fontlange10*3,init.yzeilenabstand), "wantedfontsize:" +init.wantedfontsize + " yzeilenabstand:"+init.yzeilenabstand );
            }

            xp = (int)x20p;
            yp = yys-yzeilenabstand*2;
            f_main =  Color.white ;       
            i = init.course;
            dummystr = (string)init.courseStr[i];
            // For tournaments 6 to 9 the course name is dropped, so only the tournament name is
            // shown; other tournaments show both.
            if ( init.PP_tournr == 6 || init.PP_tournr == 7 || init.PP_tournr == 8 || init.PP_tournr == 9  ) dummystr = "";
            // PP_tournr is 1-based here, so tournament n takes its name from tour.tourstr[n-1].
            if ( init.PP_tournr > 0 ) dummystr = dummystr + " " + tour.tourstr[init.PP_tournr-1];
            pr( dummystr ); 
            xp = (int)x20p;
            yp = yys;
            f_main =  Color.white ;       
            pr ("2Par");      
            // Score relative to par so far. Example: par 3 and 5 on holes 1 and 2, lochnr 2, hits
            // 4 and 5 give csumhitsx 8, hitsumme 9 and sumhits +1.
            sumghits = gosthitsumme-csumhitsx;
            sumhits = hitsumme-csumhitsx;
            // csumhitsx and csumghitsx stop holding par sums here and hold the y positions of the
            // player and ghost rows.
            csumhitsx = yys+yzeilenabstand*2;
            csumghitsx = yys+yzeilenabstand*3;
            // Outside tournaments with a ghost active, a ghost with fewer strokes over par than
            // the player gets the upper row, so the leader is always on top.
            if ( init.PP_tournr == 0 && init.PP_gost > 0 && sumghits < sumhits ) 
            {
            csumhitsx = yys+yzeilenabstand*3;
            csumghitsx = yys+yzeilenabstand*2;
            }
            yp = csumhitsx;
            // Only positive values get a "+" prefix; negatives already print with their minus sign
            // and an even score prints as "0".
            if ( sumhits > 0 ) dummystr = "+"; else dummystr = "";
            dummystr = dummystr + sumhits ;
            pr( dummystr );      
            if ( init.PP_tournr == 0 && init.PP_gost > 0 )
            {
                if ( sumghits > 0 ) dummystr = "+"; else dummystr = "";
                yp = csumghitsx;
                dummystr = dummystr +  sumghits ;
                pr( dummystr );  
            }    
            xp = (int)x2start;
            yp = yys;
            pr ("Tot.");
            dummystr = "" + sumholhits  ;
            pr ( dummystr );
            yp = csumhitsx;
            // The Tot. column shows raw stroke totals under the played-par total.
            dummystr = "" + hitsumme  ;
            pr ( dummystr );
            if ( init.PP_tournr == 0 && init.PP_gost > 0 )
            {
            yp = csumghitsx;
            dummystr = "" + gosthitsumme  ;
            pr ( dummystr );
            } 
            xp = (int)x1ende;
            yp = yys;
            f_main =  Color.white ; 
            pr ("Mul.");
            yp = csumhitsx;
            f_main =  Color.red ; 
            dummystr = "" + mulsumme  ;
            pr ( dummystr ); 
            f_main =  Color.white ; 
            xp = (int)( x20p - init.fontlange10*0.5f );
            yp = yys +yzeilenabstand;
            pr("Par:");
            xp = scrinx;
            // Player and ghost names are printed only outside tournaments; in a tournament the
            // ranking table from zeige_tourdaten takes their place.
            if ( init.PP_tournr == 0 )
            {
                f_main = Color.green;
                yp = csumhitsx;
                pr( init.PP_playername );
                if ( init.PP_gost > 0 )  
                { 
                    f_main = init.f_orange; 
                    yp = csumghitsx; 
                    pr( Steuerung.gostnameStr );
                }
            }
            p = start;
            for (; p <= init.lastloch ; p++)
            {
                // Hole p's column starts at x1start plus (p-1) column widths. With the example
                // layout, hole 4 starts at 185 + 3*40.3, about 306.
                xp = (int)(x1start + ( (p-1) * diffhol ));  
                yp = yys;
                dummystr = "" + p  ;
                // Holes marked 0 in playhole draw their number and par in grey; played holes draw
                // them in yellow and cyan.
                if ( playhole[p] == 0 ) f_main = Color.grey ; else f_main = Color.yellow;
                pr ( dummystr );

                yp = yys + yzeilenabstand;
                dummystr = "" + par[p];
                if ( playhole[p] == 0 ) f_main = Color.grey ; else f_main = Color.cyan;
                pr ( dummystr );

                yp = csumhitsx;
                holhits = (int)hits[p]; 
                // Holes with no strokes yet are left blank, so only holes already played show a
                // number.
                if ( holhits > 0 )
                {
                    dummystr = "" + holhits  ;
                    f_main = Color.green;
                    pr ( dummystr );
                }
                // The ghost row is tied to tournament mode only; its numbers print wherever
                // gosthits holds a value above 0, even when PP_gost is 0.
                if ( init.PP_tournr == 0 ) 
                { 
                    yp = csumghitsx;
                    ghits = (int)gosthits[p]; 
                    if ( ghits > 0 )
                    {
                        dummystr = "" + ghits  ;
                        f_main = init.f_orange; 
                        pr ( dummystr );
                    }
                } 
            }
            if ( init.PP_tournr > 0 )
            {
                // On the between-holes scoreboard the ranking is drawn only through the previous
                // hole; otherwise it runs through the current hole.
                if (init.menunr == init.MENU_ZWISCHENSCOREBOARD) zeige_tourdaten(init.lochnr-1);
                else 
                {
                zeige_tourdaten(init.lochnr);
                // Rewards are checked only once the current hole is the last one.
                if ( init.lochnr == init.lastloch )
                {
                    dummyint = tour.tourplatz[0] + 1;
                    // Only places 1 to 3 earn anything; dummyint is the 1-based place.
                    if ( dummyint < 4 )
                    { 
                        // OnGUI runs again and again, so each unlock is guarded: after
                        // PP_itemdriver becomes 1 or 11 its condition is false and the PlayerPrefs
                        // write is not repeated.
                        if ( init.PP_tournr == 2 && init.PP_itemdriver == 0 ) 
                        {
                            init.PP_itemdriver = 1;
                            PlayerPrefs.SetInt("PP_itemdriver",init.PP_itemdriver);
                            Steuerung.zt(1,"new driver saved");
                        }
                        else if ( init.PP_tournr == 3 && init.PP_itemdriver < 11 ) 
                        {
                            init.PP_itemdriver = 11;
                            PlayerPrefs.SetInt("PP_itemdriver",init.PP_itemdriver);
                            Steuerung.zt(1,"better driver saved");
                        }
                        // tourfinish holds the best place per tournament, indexed from 0, with 0
                        // meaning no medal yet.
                        tab = tour.tourfinish[init.PP_tournr-1]; 
                        if ( tab == 0 ) 
                        {
                            init.zeigewinner = true;
                            tour.tourfinish[init.PP_tournr-1] = dummyint; 
                            tour.daten_save_medal_to_pp();
                            Steuerung.zt(1,"new medal saved");
                        } 
                        else 
                        {
                            init.zeigewinner = true;
                            // A lower place number is better. Once stored, the new value equals
                            // dummyint, so later passes fail this test and do not save again.
                            if ( dummyint < tab ) 
                            {  
                                tour.tourfinish[init.PP_tournr-1] = dummyint; 
                                tour.daten_save_medal_to_pp();
                                Steuerung.zt(1,"better medal saved");
                            }
                        } 
                    }
                }
                }
            }
        }   
    }

    //===============================================================================
    public void zeige_tourdaten(int lo)
    {
        // Rebuilds the same column layout as the scoreboard branch so the ranking lines up under
        // the hole columns.
        int yys = init.yzeilenabstand*3;
        int yzeilenabstand = init.yzeilenabstand;
        int x0 = 10;
        int scrinx = init.x0board + x0;        
        float x20p = scrinx + init.fontlange10*1.25f;
        float x1start = x20p + init.fontlange10/2f;
        float x1ende  = init.x1board - x0 - init.fontlange10/2.5f;
        float x2start = x1ende - init.fontlange10/2.5f;
        float diffhol = (x2start - x1start) / 18;
        int p = 0 ;
        // On the tournament-end page the name column moves to where the score column would be, and
        // the score column moves one and a quarter font units further right.
        if ( init.zeigeinfonr == 100 )
        {
            scrinx = (int)x20p;
            x20p = x20p + init.fontlange10*1.25f;
        }
        // The bound is inclusive, so TOURSPIELERMAX+1 rows are drawn; index 0 is the player, and
        // the others take their names from tour.toursp.
        for(int i=0; i<=tour.TOURSPIELERMAX ; i++)
        {
            p = tour.tourplatz[i];
            xp = scrinx;
            // Rows are ordered by place, not by index: place p is drawn p+3 lines below the header
            // row. Example: line height 20 puts place 0 at y 120 and place 2 at y 160.
            yp = yys + yzeilenabstand*(p+3);
            f_main = Color.white;
            if ( i == 0 ) 
            {
                f_main = init.f_orange ;
                dummystr = init.PP_playername;
            } else { 
                f_main = Color.white ;
                dummystr = (string)tour.toursp[i]; 
            }
            pr(dummystr);       
            xp = (int)x20p;
            yp = yys + yzeilenabstand*(p+3);
            // tour2par[i][lo] is printed with a "+" when positive; for lo 0 or less the shown
            // value is 0.
            if ( lo > 0 ) dummyint = tour.tour2par[i][lo]; else dummyint = 0;  
            if ( dummyint > 0 ) dummystr = "+"+dummyint; else dummystr = ""+dummyint;     
            pr(dummystr);        
            if ( init.zeigeinfonr != 100 )
            {
            yp = yys + yzeilenabstand*(p+3);
            GUI.contentColor = Color.yellow;
            // Draws one "-" per hole up to lo, moved down one pixel for each unit of that hole's
            // tour2par value, because GUI y grows downward. The x step of diffhol/3 fits 18 marks
            // into the width of six hole columns.
            for(int j=1 ;j<=lo;j++)
            {
                dummyint = tour.tour2par[i][j];
                xp = (int)(x1start + (j-1)*diffhol/3);
                GUI.Label( new Rect(xp,yp+dummyint,init.fontlange10/5,init.yzeilenabstand), "-");

            }
            }
        }
    }

    //===============================================================================
    public void pr(string pstr)
    {
        // Every shadow copy is black and uses the same box as the main text, offset by
        // init.tschatten. Example: tschatten 1 with randprint 2 draws copies at (+1,-1), (-1,+1),
        // (-1,-1) and (+1,+1), which outlines the text; randprint 1 keeps only the (+1,+1) copy.
        GUI.contentColor = Color.black;
        if ( randprint > 1 )
        {
        GUI.Label( new Rect(xp+init.tschatten,yp-init.tschatten,init.devicebreite,init.yzeilenabstand),pstr );    
        GUI.Label( new Rect(xp-init.tschatten,yp+init.tschatten,init.devicebreite,init.yzeilenabstand),pstr );    
        GUI.Label( new Rect(xp-init.tschatten,yp-init.tschatten,init.devicebreite,init.yzeilenabstand),pstr ); 
        }
        if ( randprint > 0 )
        GUI.Label( new Rect(xp+init.tschatten,yp+init.tschatten,init.devicebreite,init.yzeilenabstand),pstr );    
        // The main text goes on top in f_main, then yp moves down one line, so consecutive pr
        // calls stack lines without the caller moving yp.
        GUI.contentColor = f_main; 
        GUI.Label( new Rect(xp,yp,init.devicebreite,init.yzeilenabstand),pstr );  
        yp += init.yzeilenabstand;
    } 
}
