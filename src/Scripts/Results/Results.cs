/*
 * Shows the final score and its rank title. In normal mode it also keeps the personal best in
 * PlayerPrefs under "PersonalBest" and shows that best with its own rank. Start loads the stored
 * best once, and Update then runs every frame to save a new record, refresh the labels and re-read
 * the stored best. In practice mode the best labels read "Just a Practice", are never overwritten,
 * and nothing is saved.
 */
using System;
using UnityEngine;

[Serializable]
public class Results : MonoBehaviour
{
    public tk2dTextMesh finalrankinggui;
    public tk2dTextMesh finalscoregui;
    public tk2dTextMesh besteverscoregui;
    public tk2dTextMesh besteverRankgui;
    public virtual void Start()
    {
        if (Globals.practicemode == 0)
        {
            // GetInt returns 0 when the key has never been saved, so on a first run any positive
            // score counts as a record.
            Globals.bestscore = PlayerPrefs.GetInt("PersonalBest");
        }

        if (Globals.practicemode == 1)
        {
            besteverRankgui.text = "Just a Practice";
            besteverRankgui.Commit();
            besteverscoregui.text = "Just a Practice";
            besteverscoregui.Commit();
        }
    }

    public virtual void Update()
    {
        // Example: with a stored best of 800 and a total of 1200, the first frame saves and shows
        // 1200. The re-read below then makes bestscore 1200, so this branch is false from then on.
        if ((Globals.practicemode == 0) && (Globals.totalscore > Globals.bestscore))
        {
            PlayerPrefs.SetInt("PersonalBest", Globals.totalscore);
            besteverscoregui.text = Globals.totalscore.ToString();
            besteverscoregui.Commit();
        }

        finalscoregui.text = Globals.totalscore.ToString();
        finalscoregui.Commit();
        // Rank bands are half-open, with lower bounds of 500, 1000, 1800, 2300, 3000, 3800 and
        // 4500 above Officer. For example, exactly 2300 gives Captain and 2299 gives Lieutenant.
        if (Globals.totalscore < 500)
        {
            finalrankinggui.text = "Officer";
            finalrankinggui.Commit();
        }

        if ((Globals.totalscore >= 500) && (Globals.totalscore < 1000))
        {
            finalrankinggui.text = "Detective";
            finalrankinggui.Commit();
        }

        if ((Globals.totalscore >= 1000) && (Globals.totalscore < 1800))
        {
            finalrankinggui.text = "Sergeant";
            finalrankinggui.Commit();
        }

        if ((Globals.totalscore >= 1800) && (Globals.totalscore < 2300))
        {
            finalrankinggui.text = "Lieutenant";
            finalrankinggui.Commit();
        }

        if ((Globals.totalscore >= 2300) && (Globals.totalscore < 3000))
        {
            finalrankinggui.text = "Captain";
            finalrankinggui.Commit();
        }

        if ((Globals.totalscore >= 3000) && (Globals.totalscore < 3800))
        {
            finalrankinggui.text = "Assistant Chief";
            finalrankinggui.Commit();
        }

        if ((Globals.totalscore >= 3800) && (Globals.totalscore < 4500))
        {
            finalrankinggui.text = "Executive Assistant Chief";
            finalrankinggui.Commit();
        }

        if (Globals.totalscore >= 4500)
        {
            finalrankinggui.text = "Chief";
            finalrankinggui.Commit();
        }

        if (Globals.practicemode == 1)
        {
            // Practice mode stops here, so the best labels keep their practice text and no best
            // rank is computed.
            return;
        }

        // After a record is saved and re-read, total equals best, so this branch keeps the label
        // on the stored value.
        if (Globals.totalscore <= Globals.bestscore)
        {
            besteverscoregui.text = Globals.bestscore.ToString();
            besteverscoregui.Commit();
        }

        // Re-read every frame so the best rank reflects any record saved above in the same frame.
        Globals.bestscore = PlayerPrefs.GetInt("PersonalBest");
        // Uses the same bands as the final rank, applied to the stored best.
        if (Globals.bestscore < 500)
        {
            besteverRankgui.text = "Officer";
            besteverRankgui.Commit();
        }

        if ((Globals.bestscore >= 500) && (Globals.bestscore < 1000))
        {
            besteverRankgui.text = "Detective";
            besteverRankgui.Commit();
        }

        if ((Globals.bestscore >= 1000) && (Globals.bestscore < 1800))
        {
            besteverRankgui.text = "Sergeant";
            besteverRankgui.Commit();
        }

        if ((Globals.bestscore >= 1800) && (Globals.bestscore < 2300))
        {
            besteverRankgui.text = "Lieutenant";
            besteverRankgui.Commit();
        }

        if ((Globals.bestscore >= 2300) && (Globals.bestscore < 3000))
        {
            besteverRankgui.text = "Captain";
            besteverRankgui.Commit();
        }

        if ((Globals.bestscore >= 3000) && (Globals.bestscore < 3800))
        {
            besteverRankgui.text = "Assistant Chief";
            besteverRankgui.Commit();
        }

        if ((Globals.bestscore >= 3800) && (Globals.bestscore < 4500))
        {
            besteverRankgui.text = "Executive Assistant Chief";
            besteverRankgui.Commit();
        }

        if (Globals.bestscore >= 4500)
        {
            besteverRankgui.text = "Chief";
            besteverRankgui.Commit();
        }
    }

    public virtual void Main()
    {
    }
}
