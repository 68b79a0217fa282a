/*
 * Keeps two seven-row best lists, one per course, as parallel static arrays of names, scores and
 * marks, all indexed by blcourse. A finished round's score can replace the last row, and then the
 * rows are sorted ascending so that lower scores rank first. PlayerPrefs load and save use
 * per-course key names. zeige_bestlist draws the selected list with GUI labels, while Start only
 * positions and sizes the component's GUITexture background.
 */
using UnityEngine;

[System.Serializable]
public class init_bestlist : MonoBehaviour
{
    /// <summary>
    /// Selects which row of every array below is used; key names in load and save get a prefix only
    /// when it is 1.
    /// </summary>
    public static int blcourse;

    /// <summary>
    /// Highest valid index, not a count: each list holds blmax + 1 = 7 rows, so the loops run while
    /// n &lt;= blmax.
    /// </summary>
    public static int blmax = 6;
    public static string[][] blname = new string[][] {  
                                         new string[] { "OLDBONE WERNER", "PATRICK PAR", "NINA N.", "COOLIRON CURT", "OSCAR O.", "FROGHUNT FRANK", "HUGO H."},
                                         new string[] { "OLDBONE WERNER", "PATRICK PAR", "ROOKIE ROLF", "COOLIRON CURT", "PARTY PETRA", "DUCKHUNT EDDI", "FANTASTIC FRED"}
                                         };

    /// <summary>
    /// Scores have the form hitsumme - parsumme, as written by check_bestlist_record; smaller
    /// values sort to the top.
    /// </summary>
    public static int[][] blscore = new int[][] { 
                                         new int[] { 19, 0, -6, 7, 2, 28, 11 },
                                         new int[] { 12, -2, 11, 5, -5, 36, -9 }
                                         };
    /// <summary>
    /// Per-row mark that defaults to 0; check_bestlist_record sets it to 1 on the row it writes,
    /// and zeige_bestlist draws those names in orange.
    /// </summary>
    public static int[][] blid = new int[][] { new int[7], new int[7] };

    public virtual void Awake() { }

    public virtual void Start()
    {
        int tempz = 1;
        Vector3 temppos = transform.position;
        // The transform's z sets the drawing order of GUITextures, and a higher z draws on top.
        temppos.z = tempz;
        transform.position = temppos;


        int tempX = init.x0bestlist;
        // pixelInset returns a Rect copy, so each field is changed on the copy and then written
        // back.
        Rect temprect = transform.guiTexture.pixelInset;
        temprect.x = tempX;
        transform.guiTexture.pixelInset = temprect;

        // GUITexture insets count y from the screen bottom, so the lower edge y1bestlist is
        // subtracted from devicehohe to turn the top-based layout value into an inset y.
        int tempY = init.devicehohe - init.y1bestlist;
        temprect = transform.guiTexture.pixelInset;
        temprect.y = tempY;
        transform.guiTexture.pixelInset = temprect;


        int templ = 0;
        // Width and height come from the layout's left/right and top/bottom edges.
        templ = init.x1bestlist - init.x0bestlist;
        temprect = transform.guiTexture.pixelInset;
        temprect.width = templ;
        transform.guiTexture.pixelInset = temprect;


        int temph = 0;
        temph = init.y1bestlist - init.y0bestlist;
        temprect = transform.guiTexture.pixelInset;
        temprect.height = temph;
        transform.guiTexture.pixelInset = temprect;
    }


    public static void check_bestlist_record()
    {
        // Only the slot at index blmax is compared; once sorted it holds the highest score, so a
        // new score enters only by displacing it, and a tie does not enter.
        int lastscore = blscore[blcourse][blmax];
        int diff = init_scoreboard.hitsumme - init_scoreboard.parsumme;
        if (diff < lastscore)
        {
            blscore[blcourse][blmax] = diff;
            blname[blcourse][blmax] = init.PP_playername;
            // The mark moves with the row through the sort, so the new entry can be highlighted
            // wherever it lands.
            blid[blcourse][blmax] = 1;
        }

        // Sorting runs even when nothing was replaced.
        sortiere_bestlist();
    }


    public static void load_bestlist_from_pp()
    {
        string zeile = string.Empty;
        int wert = 0;
        string teilstr = string.Empty;

        // Course 1 keys get a BL1_ infix, for example PP_blnameBL1_3 for name row 3; any other
        // course uses keys like PP_blname3.
        if (blcourse == 1) teilstr = "BL1_";
        else teilstr = string.Empty;

        for (int n = 0; n <= blmax; n++)
        {
            zeile = "PP_blname" + teilstr + n;
            // When a key is missing, the current array value is the fallback, so a first launch
            // keeps the built-in defaults.
            zeile = PlayerPrefs.GetString(zeile, blname[blcourse][n]);
            blname[blcourse][n] = zeile;

            zeile = "PP_blscore" + teilstr + n;
            wert = PlayerPrefs.GetInt(zeile, blscore[blcourse][n]);
            blscore[blcourse][n] = wert;

            zeile = "PP_blid" + teilstr + n;
            wert = PlayerPrefs.GetInt(zeile, blid[blcourse][n]);
            blid[blcourse][n] = wert;
        }

    }

    public static void save_bestlist_to_pp()
    {
        string zeile = string.Empty;
        int wert = 0;
        string teilstr = string.Empty;

        if (blcourse == 1) teilstr = "BL1_";
        else teilstr = string.Empty;

        // Writes the same keys that load_bestlist_from_pp reads, for the rows of the current
        // course only.
        for (int n = 0; n <= blmax; n++)
        {
            zeile = "PP_blname" + teilstr + n;
            PlayerPrefs.SetString(zeile, blname[blcourse][n]);

            zeile = "PP_blscore" + teilstr + n;
            PlayerPrefs.SetInt(zeile, blscore[blcourse][n]);

            zeile = "PP_blid" + teilstr + n;
            PlayerPrefs.SetInt(zeile, blid[blcourse][n]);
        }
    }

    public static void sortiere_bestlist()
    {
        string savepj = string.Empty;
        string savepn = string.Empty;
        int psn = 0;
        int psj = 0;

        // Exchange sort: each position n is compared with every later row and swapped whenever
        // that row scores strictly lower, which gives ascending order; for example 19, 0, -6
        // becomes 0, 19, -6 and then -6, 19, 0 at n = 0. Equal scores stay in place.
        for (int n = 0; n < blmax; n++)
        {

            for (int j = n; j <= blmax; j++)
            {
                psj = blscore[blcourse][j];
                psn = blscore[blcourse][n];

                if (psj < psn)
                {
                    blscore[blcourse][n] = psj;
                    blscore[blcourse][j] = psn;

                    // Names and marks are swapped along with scores so that each row stays aligned
                    // across the three arrays.
                    savepn = blname[blcourse][n];
                    savepj = blname[blcourse][j];
                    blname[blcourse][j] = savepn;
                    blname[blcourse][n] = savepj;

                    psn = blid[blcourse][n];
                    psj = blid[blcourse][j];
                    blid[blcourse][n] = psj;
                    blid[blcourse][j] = psn;
                }
            }
        }
    }

    public static void zeige_bestlist()
    {
        int n = 0;
        int X = 0;
        int Y = 0;

        string str = string.Empty;
        int diff = 0;


        Y = init.y0bestlist;
        X = init.x0bestlist;

        int X1 = X + init.fontlange10 * 2;

        // GUI.Label only works during OnGUI. Each text is drawn twice: first in black, offset by
        // tschatten as a shadow, then in color on top.
        GUI.contentColor = Color.black;

        str = (string)init.courseStr[blcourse];
        GUI.Label(new Rect(X + init.tschatten, Y + init.tschatten, init.fontlange10 * 4, init.yzeilenabstand), str);
        GUI.contentColor = init.f_orange;
        GUI.Label(new Rect(X, Y, init.fontlange10 * 3, init.yzeilenabstand), str);
        
        // On the finished screen the header row follows the title; otherwise it sits at a fixed
        // height worked out from the button height and the board margin.
        if (init.menunr == init.MENU_FINISHED)
            Y += init.yzeilenabstand;
        else
            Y = init.buttonhohe * 2 - init.boardrand * 2;

        GUI.contentColor = Color.black;
        GUI.Label(new Rect(X + init.tschatten, Y + init.tschatten, init.fontlange10, init.yzeilenabstand), "Player");

        GUI.Label(new Rect(X1 + init.tschatten, Y + init.tschatten, init.fontlange10, init.yzeilenabstand), "Score");

        GUI.contentColor = Color.cyan;
        GUI.Label(new Rect(X, Y, init.fontlange10, init.yzeilenabstand), "Player");
        GUI.Label(new Rect(X1, Y, init.fontlange10, init.yzeilenabstand), "Score");

        GUI.contentColor = Color.white;
        Y += init.yzeilenabstand;

        for (n = 0; n <= blmax; n++)
        {
            X = init.x0bestlist;
            str = blname[blcourse][n];


            GUI.contentColor = Color.black;
            GUI.Label(new Rect(X + init.tschatten, Y + init.tschatten, init.fontlange10 * 2, init.yzeilenabstand), str);

            // Rows marked by check_bestlist_record are highlighted.
            if (blid[blcourse][n] == 1)
                GUI.contentColor = init.f_orange;
            else
                GUI.contentColor = Color.white;
            GUI.Label(new Rect(X, Y, init.fontlange10 * 2, init.yzeilenabstand), str);


            diff = blscore[blcourse][n];


            GUI.contentColor = Color.black;
            GUI.Label(new Rect(X1 + init.tschatten, Y + init.tschatten, init.fontlange10, init.yzeilenabstand), "" + diff);

            GUI.contentColor = Color.white;
            GUI.Label(new Rect(X1, Y, init.fontlange10, init.yzeilenabstand), "" + diff);


            Y += init.yzeilenabstand;
        }
    }

    public virtual void Main() { }
}
