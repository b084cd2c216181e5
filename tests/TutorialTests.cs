/*
 * xUnit tests for the tutorial and pause scripts. Each test builds its scene with the SceneTest
 * helpers, then drives it with Host.Frame and with player contacts through Host.Contact. It
 * asserts on panel visibility, label text, Time.timeScale, PlayerPrefs and the loaded level. The
 * engine state is static, so a test that calls Host.Reset part-way through starts a new scene and
 * drops the old objects.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TutorialTests : SceneTest
{
    static PauseMenu Pause(Text prompt)
    {
        PauseMenu menu = Wired<PauseMenu>();
        // All ten Text fields share one label. With its text at "0", no field holds time still, as
        // the last-but-one test shows.
        menu.pos = menu.sop = menu.ops = menu.spo = menu.kos = menu.sos = menu.sok = menu.oks = menu.sko = menu.bos = prompt;
        return menu;
    }

    [Fact]
    public void IntroPagesLeadToTheButtons()
    {
        tutorialfirst intro = Wired<tutorialfirst>();
        Host.Frame();
        // The first frame hides the buttons. Each of a, b and c then moves one page further, and
        // after c only the buttons remain.
        Assert.False(intro.buttons.activeSelf);
        intro.a();
        Assert.Equal(new[] { false, true, false }, new[] { intro.one.activeSelf, intro.two.activeSelf, intro.three.activeSelf });
        intro.b();
        Assert.Equal(new[] { false, true }, new[] { intro.two.activeSelf, intro.three.activeSelf });
        intro.c();
        Assert.False(intro.three.activeSelf);
        Assert.True(intro.buttons.activeSelf);
    }

    [Fact]
    public void EachPromptShowsOnThePlayersTouchSetsThePauseLabelAndRemoveHidesIt()
    {
        BUTTONSSCRIPTINGMETHOD right = Wired<BUTTONSSCRIPTINGMETHOD>();
        LEFTBTN left = Wired<LEFTBTN>();
        SHOOTBTN shoot = Wired<SHOOTBTN>();
        PAUSEBTN pause = Wired<PAUSEBTN>();
        CHECKPOINTBTN checkpoint = Wired<CHECKPOINTBTN>();
        COLLECTBTN collect = Wired<COLLECTBTN>();
        grounduga ground = Wired<grounduga>();
        upgroundplatform platform = Wired<upgroundplatform>();
        Host.Frame();
        Assert.False(right.leftbtn.activeSelf);

        // Each row holds a prompt script, the panel its contact should show, the label it writes,
        // the number it writes, its remove method and the time scale expected after removal. The
        // shoot prompt is the only one that leaves time at 0.
        var prompts = new (MonoBehaviour prompt, GameObject panel, Text label, string number, System.Action remove, float scale)[]
        {
            (right, right.leftpanel, right.one, "2", right.remove, 1f), (left, left.rightpanel, left.one, "3", left.remove, 1f),
            (shoot, shoot.jumppanel, shoot.juan, "4", shoot.remove, 0f), (pause, pause.shootpanel, pause.one, "5", pause.remove, 1f),
            (checkpoint, checkpoint.checkpointpanel, checkpoint.one, "6", checkpoint.remove, 1f), (collect, collect.tutor, collect.one, "7", collect.remove, 1f),
            (ground, ground.tutor, ground.one, "9", ground.remove, 1f), (platform, platform.tutor, platform.one, "10", platform.remove, 1f),
        };
        GameObject player = Body("Player");
        foreach (var (prompt, panel, label, number, remove, scale) in prompts)
        {
            // Time is set to 0.5 before each contact, so the later scale check sees a value the
            // script set and not a leftover from the row before.
            Time.timeScale = 0.5f;
            // Fill creates the panel active, so it is switched off first. Otherwise the check
            // below would pass without the contact doing anything.
            panel.SetActive(false);
            Host.Contact(player, prompt.gameObject);
            Assert.True(panel.activeSelf);
            Assert.Equal(number, label.text);
            remove();
            Assert.False(panel.activeSelf);
            Assert.Equal("0", label.text);
            Assert.Equal(scale, Time.timeScale);
        }
        // These objects end up active somewhere in the sequence of contacts and removals.
        Assert.True(right.leftbtn.activeSelf);
        Assert.True(collect.coins.activeSelf);
    }

    [Fact]
    public void TutorialCoinsVanishAndCountOnTheGameMaster()
    {
        cointutorialscore score = Master<cointutorialscore>();
        GameObject plain = Body("Coin");
        // The chained assignment gives chime the same AudioSource that cointutorial holds in
        // audioclip.
        AudioSource chime = plain.AddComponent<cointutorial>().audioclip = Sound();
        GameObject counted = Body("ScoreCoin");
        counted.AddComponent<cointutorialscore2>().coinSound = Sound();
        Host.Frame();

        GameObject player = Body("Player");
        Host.Contact(player, plain);
        Host.Contact(player, counted);
        Host.Frame();
        Assert.True(chime.isPlaying);
        // After contact with both coins, the GameMaster's score label reads "20".
        Assert.Equal("20", score.points.text);
        Assert.Null(GameObject.Find("Coin"));
        Assert.Null(GameObject.Find("ScoreCoin"));
    }

    [Fact]
    public void TutorialProgressKeepsARisingBestInTutor1()
    {
        // With Tutor at 4 and level 44 loaded, the progress score starts at 4.
        PlayerPrefs.SetInt("Tutor", 4);
        Application.LoadLevel(44);
        TutorSkip1 progress = Master<TutorSkip1>();
        GameObject step = Body("Step"), end = Body("End");
        step.AddComponent<TutorSkip2>();
        end.AddComponent<TutorSkip3>();
        Host.Frame();
        Assert.Equal(4, progress.score);

        GameObject player = Body("Player");
        Host.Contact(player, step);
        Assert.Equal(5, progress.score);
        // The step's collider is switched off after the first touch, so one step counts only once.
        Assert.False(step.GetComponent<Collider2D>().enabled);
        Host.Contact(player, end);
        Assert.Equal(5, PlayerPrefs.GetInt("Tutor1"));
        // The score is lowered to 2 and End is touched again, yet Tutor1 stays 5, so the stored
        // best only rises.
        progress.score = 2;
        Host.Contact(player, end);
        Assert.Equal(5, PlayerPrefs.GetInt("Tutor1"));

        // In a fresh scene with the same Tutor value but level 3, the score starts at 0. Carrying
        // the value over depends on which level is loaded.
        Host.Reset();
        PlayerPrefs.SetInt("Tutor", 4);
        Application.LoadLevel(3);
        progress = Master<TutorSkip1>();
        Host.Frame();
        Assert.Equal(0, progress.score);
    }

    [Fact]
    public void FinishingTheTutorialStopsTimeThenKeepsTheBestAndGoesOn()
    {
        // Master reuses the tagged object, so both scripts sit on the same GameMaster.
        Master<cointutorialscore>();
        TutorSkip1 progress = Master<TutorSkip1>();
        GameObject flag = Body("Finish");
        finishedtutorial finish = flag.AddComponent<finishedtutorial>();
        finish.finish = new GameObject("FinishPanel");
        finish.one = Label("PauseLabel", "0");
        Host.Frame();
        Assert.False(finish.finish.activeSelf);

        Host.Contact(Body("Player"), flag);
        Assert.True(finish.finish.activeSelf);
        // Touching the flag writes "8" into the label and stops time.
        Assert.Equal("8", finish.one.text);
        Assert.Equal(0f, Time.timeScale);
        progress.score = 3;
        // finished stores score 3 as Tutor1, restores time, puts the label back to "0" and loads
        // level 2.
        finish.finished();
        Assert.Equal(3, PlayerPrefs.GetInt("Tutor1"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("0", finish.one.text);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void SkipGoesOnOnlyOnceTutor1IsOneElseAsksAndYesOpensTheTutorial()
    {
        Master<TutorSkip1>();
        SkipTutor skipper = Wired<SkipTutor>();
        Host.Frame();
        Assert.False(skipper.skip.activeSelf);

        // With Tutor1 unset, Skip shows the question panel and loads no level.
        skipper.Skip();
        Assert.True(skipper.skip.activeSelf);
        Assert.Equal(0, Application.loadedLevel);
        skipper.Yes();
        Assert.Equal(44, Application.loadedLevel);

        skipper.SkipTutors();
        Assert.Equal(1, PlayerPrefs.GetInt("Tutor1"));
        Assert.Equal(2, Application.loadedLevel);
        // Moving to level 1 first means the level-2 assert below proves that Skip loaded it. That
        // holds once SkipTutors has set Tutor1 to 1.
        Application.LoadLevel(1);
        skipper.Skip();
        Assert.Equal(2, Application.loadedLevel);
        Assert.False(skipper.pass.activeSelf);
    }

    [Fact]
    public void PauseButtonAndResumeToggleThePausePanelAndTime()
    {
        // Loading level 6 first lets Restart's reload show up as level 6. LevelLoads then counts
        // this load plus the restart, which is 2.
        Application.LoadLevel(6);
        PauseMenu menu = Pause(Label("Prompt", "0"));
        Host.Frame();
        Assert.False(menu.PauseUI.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(menu.pauseSound.isPlaying);

        Host.Press("Pause");
        Host.Frame();
        Assert.True(menu.PauseUI.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Host.Press("Pause");
        Host.Frame();
        Assert.False(menu.PauseUI.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        // By the second press the pause sound is playing.
        Assert.True(menu.pauseSound.isPlaying);

        menu.PauseMenuBtn();
        Host.Frame();
        Assert.True(menu.PauseUI.activeSelf);
        menu.Resume();
        Host.Frame();
        Assert.False(menu.PauseUI.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        menu.Restart();
        Assert.Equal(6, Application.loadedLevel);
        Assert.Equal(2, Host.LevelLoads);
        menu.MainMenu();
        Assert.Equal(2, Application.loadedLevel);
        menu.Quit();
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void APromptOrQuestionLabelHoldsTimeStillUntilItIsBackAtZero()
    {
        Text prompt = Label("Prompt", "7");
        PauseMenu menu = Pause(prompt);
        // Only sok holds a nonzero text. All other fields point at a label reading "0".
        menu.sok = prompt;
        menu.pos = menu.sop = menu.ops = menu.spo = menu.kos = menu.sos = menu.oks = menu.sko = menu.bos = Label("Other", "0");
        Host.Frame();
        // A nonzero prompt label freezes time without showing the pause panel.
        Assert.Equal(0f, Time.timeScale);
        Assert.False(menu.PauseUI.activeSelf);

        prompt.text = "0";
        Host.Frame();
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void GameStateScriptsSetTheTimeScaleEveryFrame()
    {
        // PauseMain sets the scale back to 1 on its frame, even though time was set to 0 just
        // before.
        new GameObject("PauseMain").AddComponent<PauseMain>();
        Time.timeScale = 0f;
        Host.Frame();
        Assert.Equal(1f, Time.timeScale);

        // The reset removes PauseMain, so it cannot overwrite coolTime's result.
        Host.Reset();
        coolTime state = new GameObject("State").AddComponent<coolTime>();
        state.pause = true;
        Host.Frame();
        Assert.Equal(0f, Time.timeScale);
        // The same assignment a second time gives 1 on the next frame, so the scale does not
        // follow the flag's value alone.
        state.pause = true;
        Host.Frame();
        Assert.Equal(1f, Time.timeScale);
    }
}
