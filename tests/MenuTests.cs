/*
 * These tests cover the menu, progress and story screens: MainMenuScripts, the Unlocking and
 * UnlockQuiz locks, AnimationSelectLevel, the story scripts, SettingsAldub and the highscore
 * totals. Progress lives in PlayerPrefs under "Highscore" plus a slot number and "HighscoreQ" plus
 * a quiz number, alongside MaxLife and Tutor1. Thresholds come in two kinds: a slot best of at
 * least 1000, and a quiz best of exactly 100. Most assertions go through reflection: Shown names a
 * script's active GameObject fields, so the expected arrays follow the field order that GetFields
 * returns.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest
{
    /// <summary>
    /// The keys the reset buttons are checked against. Tutor1 is included so a test can show that
    /// resets leave it in place.
    /// </summary>
    static readonly string[] Progress = { "Highscore", "Highscore2", "Highscore18", "HighscoreQ1", "HighscoreQ18", "MaxLife", "Tutor1" };

    /// <summary>Which of the script's GameObject fields are active, by field name.</summary>
    static string[] Shown(object script)
    {
        // Every public GameObject field of the script must be assigned, since a null one throws
        // when its activeSelf is read.
        return script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && ((GameObject)f.GetValue(script)).activeSelf).Select(f => f.Name).ToArray();
    }

    /// <summary>
    /// The value 100 matches the exactly-100 quiz rule, so saved keys count as finished quizzes.
    /// </summary>
    static void Save(params string[] keys)
    {
        foreach (string key in keys)
        {
            PlayerPrefs.SetInt(key, 100);
        }
    }

    [Fact]
    public void LoadingBarEasesTowardFullAndLoadsTheMainMenuAt99Hundredths()
    {
        // The fill starts at 0. After 400 frames it must be between 0.9 and 0.99 with no scene
        // loaded, and 60 more frames must load scene 1.
        GameObject bar = new GameObject("LoadingBar");
        bar.AddComponent<Image>().fillAmount = 0f;
        bar.AddComponent<ProgressBar>();
        Host.Frame(400);
        Assert.InRange(bar.GetComponent<Image>().fillAmount, 0.9f, 0.99f);
        Assert.Equal(0, Host.LevelLoads);
        Host.Frame(60);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void RegionButtonOpensTheLevelBelow1000AndTheQuizPanelFrom1000()
    {
        MainMenuScripts menu = Wired<MainMenuScripts>();
        // closebut is switched off by hand, so after the first frame Shown must list no active
        // panel at all.
        menu.closebut.SetActive(false);
        Host.Frame();
        Assert.Empty(Shown(menu));

        // 999 is below 1000, so NCR only loads scene 3 and shows no panel.
        PlayerPrefs.SetInt("Highscore", 999);
        menu.NCR();
        Assert.Equal(3, Application.loadedLevel);
        Assert.Empty(Shown(menu));

        // At 1000 the REGION4A button must not load a scene. It shows StartQ6 and plays butto, and
        // Back hides the panel again.
        PlayerPrefs.SetInt("Highscore6", 1000);
        menu.REGION4A();
        Assert.Equal(3, Application.loadedLevel);
        Assert.Equal(new[] { "StartQ6" }, Shown(menu));
        Assert.True(menu.butto.isPlaying);
        menu.Back();
        Assert.Empty(Shown(menu));
    }

    [Fact]
    public void RegionButtonShowsTheFinishPanelOnlyForAQuizBestOfExactly100()
    {
        MainMenuScripts menu = Wired<MainMenuScripts>();
        menu.closebut.SetActive(false);
        Host.Frame();
        // Highscore18 1500 passes the slot threshold. Quiz bests of 99 and 150 show only StartQ18,
        // because the finish panel needs exactly 100.
        PlayerPrefs.SetInt("Highscore18", 1500);
        PlayerPrefs.SetInt("HighscoreQ18", 99);
        menu.ARMM();
        Assert.Equal(new[] { "StartQ18" }, Shown(menu));
        PlayerPrefs.SetInt("HighscoreQ18", 150);
        menu.ARMM();
        Assert.Equal(new[] { "StartQ18" }, Shown(menu));

        // R2 is switched on first and is missing from the expected list, so ARMM must switch it
        // off when it shows finish and R18.
        menu.R2.SetActive(true);
        PlayerPrefs.SetInt("HighscoreQ18", 100);
        menu.ARMM();
        Assert.Equal(new[] { "finish", "StartQ18", "R18" }, Shown(menu));
    }

    [Fact]
    public void NavigationButtonsLoadTheirScenes()
    {
        MainMenuScripts menu = Wired<MainMenuScripts>();
        BackMainMenu back = Wired<BackMainMenu>();
        Kwiz kwiz = Wired<Kwiz>();
        MainMenu main = Wired<MainMenu>();
        // main is hidden so the frame can be seen switching it back on.
        main.main.SetActive(false);
        Host.Frame();
        Assert.True(main.main.activeSelf);

        (System.Action button, int scene)[] buttons =
        {
            (menu.Play, 2), (menu.Instructions, 43), (menu.MainMenu, 1), (menu.Highscore, 21), (menu.Credits, 40), (menu.Settings, 42),
            (back.BackMain, 1), (back.Credits, 40), (kwiz.Back, 2), (kwiz.MainMenu, 2), (Wired<UnlockQuiz>().Play, 3),
        };
        foreach (var (button, scene) in buttons)
        {
            // Scene 0 is loaded before each press, and no button targets it, so a button that
            // loads nothing fails.
            Application.LoadLevel(0);
            button();
            Assert.Equal(scene, Application.loadedLevel);
        }
        // StartQuizN must load scene 21 + N; for example StartQuiz5 loads scene 26.
        for (int quiz = 1; quiz <= 18; quiz++)
        {
            typeof(Kwiz).GetMethod("StartQuiz" + quiz).Invoke(kwiz, null);
            Assert.Equal(21 + quiz, Application.loadedLevel);
        }
        Assert.False(Host.QuitRequested);
        menu.Exit();
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void RegionMarkerShowsOnlyTheHighestSlotWithABestOf1000()
    {
        // A Highscore3 best of 1200 with Highscore5 at 999 must show only r1.
        Unlocking markers = Wired<Unlocking>();
        PlayerPrefs.SetInt("Highscore3", 1200);
        PlayerPrefs.SetInt("Highscore5", 999);
        Host.Frame();
        Assert.Equal(new[] { "r1" }, Shown(markers));

        // After a reset, Highscore5 and Highscore12 reach 1000 as well, and only nir shows. Only
        // the highest slot with a best of 1000 or more is marked.
        Host.Reset();
        markers = Wired<Unlocking>();
        PlayerPrefs.SetInt("Highscore3", 1200);
        PlayerPrefs.SetInt("Highscore5", 1000);
        PlayerPrefs.SetInt("Highscore12", 1000);
        Host.Frame();
        Assert.Equal(new[] { "nir" }, Shown(markers));
    }

    [Fact]
    public void LevelSelectAnimatesTheButtonAfterTheHighestFinishedQuiz()
    {
        AnimationSelectLevel select = Wired<AnimationSelectLevel>();
        // Lists the AnimationSelectLevel fields whose Animator is enabled. Every public field is
        // cast to Animator, so the script must have no other kind.
        string[] Animated() => typeof(AnimationSelectLevel).GetFields().Where(f => ((Animator)f.GetValue(select)).enabled).Select(f => f.Name).ToArray();
        Host.Frame();
        // With no quiz stored, anim1 is the only enabled animator.
        Assert.Equal(new[] { "anim1" }, Animated());

        // Quizzes 1 to 4 stored at 100 with quiz 5 at 80 selects anim5, the one after the highest
        // quiz at exactly 100.
        Save("HighscoreQ1", "HighscoreQ2", "HighscoreQ3", "HighscoreQ4");
        PlayerPrefs.SetInt("HighscoreQ5", 80);
        Host.Frame();
        Assert.Equal(new[] { "anim5" }, Animated());
        // restarts must not grow over three frames, so an animator that stays selected is not
        // restarted every frame.
        int restarts = select.anim5.restarts;
        Host.Frame(3);
        Assert.Equal(restarts, select.anim5.restarts);
        // Quiz 7 at 100 moves the selection to anim8, even though quiz 6 is missing; quiz 9 at 99
        // does not count. A stored 100 for quiz 18 leaves nothing animated.
        PlayerPrefs.SetInt("HighscoreQ7", 100);
        PlayerPrefs.SetInt("HighscoreQ9", 99);
        Host.Frame();
        Assert.Equal(new[] { "anim8" }, Animated());
        PlayerPrefs.SetInt("HighscoreQ18", 100);
        Host.Frame();
        Assert.Empty(Animated());
    }

    [Fact]
    public void QuizLockHidesOnceTheQuizBeforeItStoresExactly100()
    {
        UnlockQuiz locks = Wired<UnlockQuiz>();
        Host.Frame();
        // Seventeen locks show while no quiz is stored.
        Assert.Equal(17, Shown(locks).Length);
        // Quiz 1 at 100 hides CAR and quiz 11 at 100 hides NIR. Quiz 2 at 200 hides nothing, so
        // the count drops by only two, to 15.
        PlayerPrefs.SetInt("HighscoreQ1", 100);
        PlayerPrefs.SetInt("HighscoreQ2", 200);
        PlayerPrefs.SetInt("HighscoreQ11", 100);
        Host.Frame();
        Assert.DoesNotContain("CAR", Shown(locks));
        Assert.Contains("R1", Shown(locks));
        Assert.DoesNotContain("NIR", Shown(locks));
        Assert.Equal(15, Shown(locks).Length);
    }

    [Fact]
    public void StoryCountsPagesKeepsTheBestOnSkipAndThenShowsTheMainMenu()
    {
        // On the first frame in scene 1 the story shows panel and pass.
        Application.LoadLevel(1);
        StoryScript story = Master<StoryScript>();
        StoryScript1 pages = Wired<StoryScript1>();
        StoryScript2 next = Wired<StoryScript2>();
        Host.Frame();
        Assert.Equal(new[] { "panel", "pass" }, Shown(pages));

        // Two score calls and a skip must store 2 in Story1 and load a scene, the second load
        // after LoadLevel(1). Skipping again with score 1 must keep the stored 2.
        next.score();
        next.score();
        pages.skip();
        Assert.Equal(2, PlayerPrefs.GetInt("Story1"));
        Assert.Equal(2, Host.LevelLoads);
        story.score = 1;
        pages.skip();
        Assert.Equal(2, PlayerPrefs.GetInt("Story1"));

        // With Story1 already stored, a fresh setup must show mainmenu and duh instead.
        Host.Reset();
        PlayerPrefs.SetInt("Story1", 1);
        Master<StoryScript>();
        pages = Wired<StoryScript1>();
        Host.Frame();
        Assert.Equal(new[] { "mainmenu", "duh" }, Shown(pages));
    }

    [Fact]
    public void SettingsResetAsksThenWipesEveryBestAndMaxLifeButNotTutor1()
    {
        Application.LoadLevel(42);
        SettingsAldub settings = Wired<SettingsAldub>();
        // sure is off, ResetAllStage shows it and NO hides it again, so the reset has to be
        // confirmed.
        settings.sure.SetActive(false);
        settings.ResetAllStage();
        Assert.True(settings.sure.activeSelf);
        settings.NO();
        Assert.False(settings.sure.activeSelf);

        Save(Progress);
        // Reset must delete every progress key except Tutor1 and reload scene 42, which is the
        // second counted load.
        settings.Reset();
        Assert.Equal(new[] { "Tutor1" }, Progress.Where(PlayerPrefs.HasKey).ToArray());
        Assert.Equal(42, Application.loadedLevel);
        Assert.Equal(2, Host.LevelLoads);
        settings.Close();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void HighscoresSumTheRegionsMarkANewBestAndKeepTheTotal()
    {
        add total = Wired<add>();
        // Collects every Text field of add except Highscore: 18 labels, set to 1 to 18, which sum
        // to 18 × 19 / 2 = 171.
        Text[] labels = typeof(add).GetFields().Where(f => f.FieldType == typeof(Text) && f.Name != "Highscore").Select(f => (Text)f.GetValue(total)).ToArray();
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].text = (i + 1).ToString();
        }
        // The stored total equals the label sum, so after two frames s must be off and h on.
        PlayerPrefs.SetInt("Highscores", 171);
        Highscorev1 board = Master<Highscorev1>();
        board.alls = total.Highscore;
        board.s = new GameObject("NewBest");
        board.h = new GameObject("Best");
        Highscorev2 keeper = Wired<Highscorev2>();
        Host.Frame();
        Assert.Equal(18, labels.Length);
        Assert.Equal("171", total.Highscore.text);
        Assert.Equal("171", board.hs.text);
        Host.Frame();
        Assert.False(board.s.activeSelf);
        Assert.True(board.h.activeSelf);

        // Raising the first label to 2 makes the sum 172, so s must switch on. Die stores 172,
        // while a later all of 100 is lower and leaves the stored value alone.
        labels[0].text = "2";
        Host.Frame(2);
        Assert.True(board.s.activeSelf);
        keeper.Die();
        Assert.Equal(172, PlayerPrefs.GetInt("Highscores"));
        board.all = 100;
        keeper.Die();
        Assert.Equal(172, PlayerPrefs.GetInt("Highscores"));

        Save(Progress);
        // The add reset must delete every progress key except Tutor1 and keep the Highscores
        // total.
        total.Reset();
        Assert.Equal(new[] { "Highscores", "Tutor1" }, new[] { "Highscores" }.Concat(Progress).Where(PlayerPrefs.HasKey).ToArray());
    }
}
