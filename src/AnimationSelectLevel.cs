/*
 * Picks which of eighteen level-select buttons plays its animation by reading saved scores under
 * the keys HighscoreQ1 to HighscoreQ18 and setting the enabled flag of the matching Animator
 * field. Start runs a check for each level in ascending order, and the last check whose score is
 * not exactly 100 decides, so it lands on the highest-numbered level not at 100. Update, which
 * Unity calls every frame after Start, applies a different rule: it finds the highest-numbered
 * level stored at exactly 100 and lights the button after it. Scores are only read here, never
 * written, and level N always pairs with field animN.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps at most one level-select button animating by enabling and disabling the Animator on each
/// button. No field records which button is current; the choice is derived from the saved scores
/// each time. Adding a level means adding a field, a key and a block in both Start and Update, in
/// matching order, and raising the count in Update's loop.
/// </summary>
public class AnimationSelectLevel : MonoBehaviour
{
    /// <summary>
    /// The eighteen Animator fields are public, so Unity serializes them and they can be set in the
    /// Inspector, one per level button, animN for level N. Start and Update both write the enabled
    /// flag of every one of them, so an unassigned field throws on first use and the rest of that
    /// method does not run for that call, leaving the remaining buttons in whatever state they had.
    /// </summary>
    public Animator anim1;
    public Animator anim2;
    public Animator anim3;
    public Animator anim4;
    public Animator anim5;
    public Animator anim6;
    public Animator anim7;
    public Animator anim8;
    public Animator anim9;
    public Animator anim10;
    public Animator anim11;
    public Animator anim12;
    public Animator anim13;
    public Animator anim14;
    public Animator anim15;
    public Animator anim16;
    public Animator anim17;
    /// <summary>
    /// anim18 is the last button. Start turns it on whenever level 18 is not at 100, because that
    /// check runs last. Update turns it on only when level 17 is the highest level at 100, and
    /// turns it off once level 18 reaches 100.
    /// </summary>
    public Animator anim18;

    MainMenuScripts mm;

    // Use this for initialization
    void Start()
    {
        
        // These checks are separate if statements, not an else-if chain, so every one is evaluated
        // and each one that matches overwrites the flags set before it. The state that survives
        // comes from the last matching check, which is the highest-numbered level whose score is
        // not exactly 100.
        if (PlayerPrefs.GetInt("HighscoreQ1") != 100)
        {
            // Writing all eighteen flags, not just the one being turned on, is what lets a later
            // block erase an earlier one: after any block runs, exactly one button is enabled no
            // matter what the blocks before it set.
            anim1.enabled = true;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }
        // With level 1 below 100 and level 2 at 100, the Q1 block turns on button 1 and this block
        // is skipped, so button 1 stays on until a later block whose level is not at 100 replaces
        // it.
        if (PlayerPrefs.GetInt("HighscoreQ2") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = true;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }
        // The test is an exact comparison, so a stored score of 99, of 0 or of 120 makes this
        // block run; only a value of exactly 100 skips it.
        if (PlayerPrefs.GetInt("HighscoreQ3") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = true;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ4") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = true;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        // Worked trace: with Q1 to Q4 at 100, Q5 at 70 and Q6 to Q18 never saved, the Q5 block
        // runs and turns on button 5. But Q6 through Q18 read 0, so their blocks run afterwards,
        // and Start finishes with button 18 on, not button 5.
        if (PlayerPrefs.GetInt("HighscoreQ5") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = true;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        // Start runs once when this component first becomes active, so these reads take a single
        // snapshot of the scores; a score saved after that is picked up only by Update.
        if (PlayerPrefs.GetInt("HighscoreQ6") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = true;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ7") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = true;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }
        if (PlayerPrefs.GetInt("HighscoreQ8") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = true;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }
        if (PlayerPrefs.GetInt("HighscoreQ9") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = true;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ10") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = true;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ11") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = true;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ12") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = true;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ13") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = true;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if(PlayerPrefs.GetInt("HighscoreQ13") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = true;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ14") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = true;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ15") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = true;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        // With Q16 at 55 and Q17 and Q18 at 100, this is the last block whose test holds, so Start
        // leaves button 16 on whatever levels 1 to 15 scored. If Q16 were also at 100, the choice
        // would fall back to the highest lower level not at 100.
        if (PlayerPrefs.GetInt("HighscoreQ16") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = true;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        if (PlayerPrefs.GetInt("HighscoreQ17") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = true;
            anim18.enabled = false;
        }

        // This block runs last, so whenever level 18 is not at 100, Start ends with button 18 on;
        // the outcome differs only when Q18 is 100. If all eighteen scores are 100, no block runs
        // at all and every Animator keeps the enabled flag it already had, so in that case Start
        // by itself switches no button off.
        if (PlayerPrefs.GetInt("HighscoreQ18") != 100)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = true;
        }
    }
    
    // Update is called once per frame
    void Update()
    {
        // Update rebuilds the whole state from PlayerPrefs every frame, so a score saved while
        // this screen is open moves the highlight on the next frame. last is the highest-numbered
        // level with a saved score of exactly 100, or 0 when there is none, and only the block for
        // it runs: an Animator switched off and on again in one frame starts its animation over.
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so a level never played
        // counts as unfinished.
        int last = 0;
        // The loop does not stop at the first match, so last ends as the highest level at 100, and
        // gaps do not matter: with Q1 at 100, Q2 at 0 and Q3 at 100, last becomes 3. Each frame
        // this makes eighteen PlayerPrefs reads.
        for (int level = 1; level <= 18; level++)
        {
            // The key is built by plain concatenation, so level 10 reads "HighscoreQ10" with no
            // zero padding, matching the literal keys in Start. The comparison is exact, so a
            // score of 99 or 101 does not count as finished.
            if (PlayerPrefs.GetInt("HighscoreQ" + level) == 100)
            {
                // Overwriting without a comparison still gives the maximum because level rises
                // through the loop, so any later match is always higher than the value already
                // held.
                last = level;
            }
        }

        // This first block covers only the case where no level from 1 to 18 is finished, and
        // animates button 1.
        if (last == 0)
        {
            // On a first launch with no scores saved, every key reads 0, the loop leaves last at
            // 0, and this block animates button 1.
            anim1.enabled = true;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

        // Each "level N finished" block turns every animator off and then turns on only button
        // N+1. Only the block of the highest-numbered finished level runs, so the highlight goes
        // to the level after it, even if earlier levels are still open. For example, with Q1 to
        // Q4 at 100 and Q5 at 80, the Q4 block runs and button 5 animates. If Q7 were also 100,
        // the Q7 block would run instead and button 8 would animate.
        if (last == 1)
        {
            // Although these are separate if statements, last holds a single value from 0 to 18,
            // so exactly one of the nineteen blocks runs each frame and, unlike in Start, their
            // order does not change the result. Level 1 at 100 with nothing higher at 100 lands
            // here and animates button 2.
            anim1.enabled = false;
            anim2.enabled = true;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ2") != 100)
            {
                anim2.enabled = true;
            }
        }
        // With Q1 and Q2 at 100 and every higher level below 100, last is 2 and button 3 animates,
        // while buttons 1 and 2 stay off.
        if (last == 2)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = true;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ3") != 100)
            {
                anim3.enabled = true;
            }
        }

        // Gaps are skipped over: with only Q3 at 100 and Q1 and Q2 never saved, last is 3 and
        // button 4 animates while button 1 stays off, even though level 1 is unfinished.
        if (last == 3)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = true;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ4") != 100)
            {
                anim4.enabled = true;
            }
        }

        if (last == 4)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = true;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ5") != 100)
            {
                anim5.enabled = true;
            }
        }

        // The block that runs writes every flag again each frame, so any change to these enabled
        // flags made by other code is replaced the next time Update runs.
        if (last == 5)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = true;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
            if (PlayerPrefs.GetInt("HighscoreQ6") != 100)
            {
                anim6.enabled = true;
            }
        }

        // To change which button follows a finished level, edit this block's single true
        // assignment together with its inner check; both refer to the next level, here button 7
        // and key HighscoreQ7.
        if (last == 6)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = true;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
            if (PlayerPrefs.GetInt("HighscoreQ7") != 100)
            {
                anim7.enabled = true;
            }
        }

        if (last == 7)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = true;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ8") != 100)
            {
                anim8.enabled = true;
            }
        }

        // With Q8 at 100 and Q9 to Q18 all below 100 or unsaved, last is 8 and button 9 animates.
        if (last == 8)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = true;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
            if (PlayerPrefs.GetInt("HighscoreQ9") != 100)
            {
                anim9.enabled = true;
            }
        }

        if (last == 9)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = true;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ10") != 100)
            {
                anim10.enabled = true;
            }
        }

        // With levels 1 to 10 at 100 and levels 11 to 18 lower or unsaved, last is 10 and button
        // 11 animates.
        if (last == 10)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = true;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
            if (PlayerPrefs.GetInt("HighscoreQ11") != 100)
            {
                anim11.enabled = true;
            }
        }

        if (last == 11)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = true;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ12") != 100)
            {
                anim12.enabled = true;
            }
        }

        if (last == 12)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = true;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ13") != 100)
            {
                anim13.enabled = true;
            }
        }

        // Raising level 13 from 95 to 100 while this screen is open moves last from 12 to 13, so
        // the block above stops running and this one lights button 14 from the following frame on.
        if (last == 13)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = true;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ14") != 100)
            {
                anim14.enabled = true;
            }
        }

        if (last == 14)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = true;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ15") != 100)
            {
                anim15.enabled = true;
            }
        }

        if (last == 15)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = true;
            anim17.enabled = false;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ16") != 100)
            {
                anim16.enabled = true;
            }
        }

        // With Q1 and Q16 at 100 and everything else unsaved, last is 16 and button 17 animates;
        // level 1's score plays no part once a higher level is at 100.
        if (last == 16)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = true;
            anim18.enabled = false;

            if (PlayerPrefs.GetInt("HighscoreQ17") != 100)
            {
                anim17.enabled = true;
            }
        }

        // This is the last block that turns a button on. It runs when level 17 is the highest
        // level at 100 and gives the animation to button 18.
        if (last == 17)
        {
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = true;
            if (PlayerPrefs.GetInt("HighscoreQ18") != 100)
            {
                anim18.enabled = true;
            }
        }

        // A finished level 18 leaves every button disabled whatever the other scores are. This is
        // the "everything done" state: no button animates.
        if (last == 18)
        {
            // Compare Start: with Q18 at 100 and Q1 to Q17 unsaved, Start ends with button 17 on,
            // because the Q17 check is the last to match. Update then computes last as 18, and
            // this block turns every button off in that same first frame.
            anim1.enabled = false;
            anim2.enabled = false;
            anim3.enabled = false;
            anim4.enabled = false;
            anim5.enabled = false;
            anim6.enabled = false;
            anim7.enabled = false;
            anim8.enabled = false;
            anim9.enabled = false;
            anim10.enabled = false;
            anim11.enabled = false;
            anim12.enabled = false;
            anim13.enabled = false;
            anim14.enabled = false;
            anim15.enabled = false;
            anim16.enabled = false;
            anim17.enabled = false;
            anim18.enabled = false;
        }

    }
}
