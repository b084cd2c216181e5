/*
 * These tests cover the quiz scenes. The KAHITANU answer row is seventeen TANGGAL boxes filled in
 * turn by clickme letter tiles, and NCRQ2 judges the spelled word. R8Q2, R11Q2 and R9Q3 store quiz
 * bests, the NCRQ1 board resumes or restarts its score, Walain hides and restores tiles, and
 * RandomQuestion picks one of three questions. Letters go into the first empty box, and clearing a
 * box with TANGGAL.clr reopens it, so the order of Spell and clr calls decides which box each
 * letter lands in.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class QuizTests : SceneTest
{
    /// <summary>The answer row "Question1 (1)" with its seventeen boxes, each able to be cleared.</summary>
    static Text[] AnswerRow()
    {
        // Each box has a Text and a TANGGAL, so the tests can read the letter and clear it. The
        // boxes are returned in row order.
        KAHITANU row = new GameObject("Question1 (1)").AddComponent<KAHITANU>();
        row.box = new GameObject[17];
        Text[] boxes = new Text[17];
        for (int i = 0; i < 17; i++)
        {
            row.box[i] = new GameObject("Box" + i);
            boxes[i] = row.box[i].AddComponent<Text>();
            row.box[i].AddComponent<TANGGAL>();
        }
        return boxes;
    }

    /// <summary>Clicks the letter tiles of the word, each a GameObject named after its letter.</summary>
    static void Spell(string word)
    {
        foreach (char letter in word)
        {
            // An existing tile of the same name is reused and given clickme only once, so a
            // repeated letter clicks the same tile.
            GameObject tile = GameObject.Find(letter.ToString()) ?? new GameObject(letter.ToString());
            (tile.GetComponent<clickme>() ?? tile.AddComponent<clickme>()).click();
        }
    }

    static NCRQ2 LunetaQuiz(Text[] boxes)
    {
        // The L, U, N, E, T and A fields are wired to the first six boxes in order, so spelling
        // LUNETA fills exactly those fields.
        Master<NCRQ1>();
        NCRQ2 quiz = Wired<NCRQ2>();
        (quiz.L, quiz.U, quiz.N, quiz.E, quiz.T, quiz.A) = (boxes[0], boxes[1], boxes[2], boxes[3], boxes[4], boxes[5]);
        return quiz;
    }

    [Fact]
    public void QuizBoardStartsFromZeroInItsOwnSceneAndResumesElsewhere()
    {
        // In scene 2 both stored values are shown. In scene 22, after a reset, the board starts at
        // "0" and deletes ScoreQ1.
        PlayerPrefs.SetInt("ScoreQ1", 100);
        PlayerPrefs.SetInt("HighscoreQ1", 100);
        Application.LoadLevel(2);
        NCRQ1 board = Master<NCRQ1>();
        Host.Frame();
        Assert.Equal("100", board.pointsText.text);
        Assert.Equal("100", board.hs.text);

        Host.Reset();
        PlayerPrefs.SetInt("ScoreQ1", 100);
        Application.LoadLevel(22);
        board = Master<NCRQ1>();
        Host.Frame();
        Assert.Equal("0", board.pointsText.text);
        Assert.False(PlayerPrefs.HasKey("ScoreQ1"));
    }

    [Fact]
    public void SpelledWordIsRightWrongOrAskedToBeFilledUp()
    {
        Text[] boxes = AnswerRow();
        NCRQ2 quiz = LunetaQuiz(boxes);
        Host.Frame();
        Assert.False(quiz.correct.activeSelf);

        // LUNETA filling boxes 0 to 5 must set ans, show tama and hide mali.
        Spell("LUNETA");
        quiz.Answer2();
        Assert.Equal("LUNETA", quiz.ans.text);
        Assert.True(quiz.tama.activeSelf);
        Assert.False(quiz.mali.activeSelf);

        // Clearing box 5 and spelling O gives LUNETO, which must show mali.
        boxes[5].GetComponent<TANGGAL>().clr();
        Spell("O");
        quiz.Answer2();
        Assert.False(quiz.tama.activeSelf);
        Assert.True(quiz.mali.activeSelf);

        // Clearing box 2 leaves a gap, so Answer2 must show fillup with neither result, and balik
        // hides it.
        boxes[2].GetComponent<TANGGAL>().clr();
        quiz.fillup.SetActive(false);
        quiz.Answer2();
        Assert.True(quiz.fillup.activeSelf);
        Assert.False(quiz.tama.activeSelf);
        Assert.False(quiz.mali.activeSelf);
        quiz.balik();
        Assert.False(quiz.fillup.activeSelf);
    }

    [Fact]
    public void AnswerAddsAHundredKeepsARisingBestAndGoesToLevelSelect()
    {
        R8Q1 board = Master<R8Q1>();
        R8Q2 quiz = Wired<R8Q2>();
        // The scene is loaded after the components are wired.
        Application.LoadLevel(32);
        Host.Frame();

        // Answer must store HighscoreQ11 100 and load scene 2. Against a stored 300 the second
        // answer leaves 300, and after two answers the board reads "200", 100 per answer.
        quiz.Answer();
        Assert.Equal(100, PlayerPrefs.GetInt("HighscoreQ11"));
        Assert.Equal(2, Application.loadedLevel);
        PlayerPrefs.SetInt("HighscoreQ11", 300);
        quiz.Answer();
        Assert.Equal(300, PlayerPrefs.GetInt("HighscoreQ11"));
        Host.Frame();
        Assert.Equal("200", board.pointsText.text);
    }

    [Fact]
    public void AnswerOfTheRegion11QuizKeepsTheBestAndGoesToLevelSelect()
    {
        R11Q1 board = Master<R11Q1>();
        R11Q2 quiz = Wired<R11Q2>();
        Application.LoadLevel(36);
        Host.Frame();
        quiz.Answer();
        Assert.Equal(100, PlayerPrefs.GetInt("HighscoreQ15"));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void QuizEndKeepsTheBestOnThePlayersTouch()
    {
        // With ScoreQ13 100 in scene 33, a "Ball" touch stores nothing and a Player touch stores
        // 100. A later score of 50 leaves 100, and the scene is not changed.
        PlayerPrefs.SetInt("ScoreQ13", 100);
        Application.LoadLevel(33);
        R9Q1 board = Master<R9Q1>();
        GameObject end = Body("End");
        end.AddComponent<R9Q3>();
        Host.Frame();

        Host.Contact(Body("Ball"), end);
        Assert.False(PlayerPrefs.HasKey("HighscoreQ13"));
        Host.Contact(Body("Player"), end);
        Assert.Equal(100, PlayerPrefs.GetInt("HighscoreQ13"));
        board.score = 50;
        Host.Contact(GameObject.Find("Player"), end);
        Assert.Equal(100, PlayerPrefs.GetInt("HighscoreQ13"));
        Assert.Equal(33, Application.loadedLevel);
    }

    [Fact]
    public void TilesFillTheFirstEmptyBoxAgainAfterOneIsCleared()
    {
        Text[] boxes = AnswerRow();
        // ABC fills boxes 0 to 2. After box 1 is cleared, D goes back into box 1 and E goes on to
        // box 3.
        Spell("ABC");
        Assert.Equal(new[] { "A", "B", "C", "" }, new[] { boxes[0].text, boxes[1].text, boxes[2].text, boxes[3].text });
        boxes[1].GetComponent<TANGGAL>().clr();
        Assert.Equal("", boxes[1].text);
        Spell("D");
        Assert.Equal("D", boxes[1].text);
        Spell("E");
        Assert.Equal("E", boxes[3].text);
    }

    [Fact]
    public void UsedTilesHideAndARefreshBringsBackOnlyTheTilesItNames()
    {
        Walain tiles = Wired<Walain>();
        // Every Text field is set to "X", so a cleared label shows up as "".
        foreach (FieldInfo field in typeof(Walain).GetFields())
        {
            if (field.FieldType == typeof(Text))
            {
                ((Text)field.GetValue(tiles)).text = "X";
            }
        }
        // Using tiles hides them, as uno shows, but keeps their labels, as uno1 shows.
        tiles.one();
        tiles.nine();
        tiles.eleven();
        Assert.False(tiles.uno.activeSelf);
        Assert.Equal("X", tiles.uno1.text);

        // Refresh4 must bring back uno and nwebe but not onse, and clear otso1 but not nwebe1.
        // Refresh3 then brings back onse and clears onse1 but not dose1.
        tiles.Refresh4();
        Assert.True(tiles.uno.activeSelf);
        Assert.True(tiles.nwebe.activeSelf);
        Assert.False(tiles.onse.activeSelf);
        Assert.Equal("", tiles.otso1.text);
        Assert.Equal("X", tiles.nwebe1.text);

        tiles.Refresh3();
        Assert.True(tiles.onse.activeSelf);
        Assert.Equal("", tiles.onse1.text);
        Assert.Equal("X", tiles.dose1.text);
    }

    [Fact]
    public void RandomQuestionShowsOneOfThreeAndRestartReloads()
    {
        Application.LoadLevel(30);
        RandomQuestion random = Wired<RandomQuestion>();
        Host.Frame();
        // x must lie in 1 to 3, and only the matching one of Q1, Q2 and Q3 may be active.
        Assert.InRange(random.x, 1, 3);
        Assert.Equal(new[] { random.x == 1, random.x == 2, random.x == 3 }, new[] { random.Q1.activeSelf, random.Q2.activeSelf, random.Q3.activeSelf });
        // Restart must reload scene 30, the second counted load.
        random.Restart();
        Assert.Equal(30, Application.loadedLevel);
        Assert.Equal(2, Host.LevelLoads);
    }
}
