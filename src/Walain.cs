/*
 * Holds sixteen GameObjects and sixteen Text fields paired by name, uno with uno1, dos with dos1,
 * and so on. The methods one through sixteen each deactivate a single object, and the Refresh
 * methods undo that by reactivating a set of objects and emptying a set of texts. Every Refresh
 * method reactivates uno through dyis, but they differ in how many of the later objects they bring
 * back and how many texts they empty. The method wired to a given screen therefore decides what
 * survives a reset. This class writes nothing to the texts except string.Empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class Walain : MonoBehaviour {

    /// <summary>
    /// Objects are hidden one at a time by the methods below. onse and dose come back only through
    /// Refresh3, 7, 10, 12, 15 and 17. trese and katorse come back only through Refresh7, 12, 15
    /// and 17. kinse and disesais come back only through Refresh7, 12 and 15.
    /// </summary>
    public GameObject uno, dos, tres, kwatro, singko, sais, syete, otso, nwebe, dyis, onse, dose, trese, katorse, kinse, disesais;
    /// <summary>
    /// Texts are matched to the objects above by name. No Refresh method empties disesais1, and
    /// dose1 is emptied only by Refresh7, 10, 12, 15 and 17.
    /// </summary>
    public Text uno1, dos1, tres1, kwatro1, singko1, sais1, syete1, otso1, nwebe1, dyis1, onse1, dose1, trese1, katorse1, kinse1, disesais1;

    /// <summary>
    /// one through sixteen each deactivate only their own object and leave its paired text as it
    /// is. Deactivating an object that is already inactive has no further effect.
    /// </summary>
    public void one()
    {
        uno.SetActive(false);
    }
    public void two()
    {
        dos.SetActive(false);
    }
    public void three()
    {
        tres.SetActive(false);
    }
    public void four()
    {
        kwatro.SetActive(false);
    }
    public void five()
    {
        singko.SetActive(false);
    }
    public void six()
    {
        sais.SetActive(false);
    }
    public void seven()
    {
        syete.SetActive(false);
    }
    public void eight()
    {
        otso.SetActive(false);
    }
    public void nine()
    {
        nwebe.SetActive(false);
    }
    public void ten()
    {
        dyis.SetActive(false);
    }
    public void eleven()
    {
        onse.SetActive(false);
    }
    public void twelve()
    {
        dose.SetActive(false);
    }
    public void thirteen()
    {
        trese.SetActive(false);
    }
    public void fourteen()
    {
        katorse.SetActive(false);
    }
    public void fifteen()
    {
        kinse.SetActive(false);
    }
    /// <summary>
    /// disesais is reactivated only by Refresh7, Refresh12 and Refresh15.
    /// </summary>
    public void sixteen()
    {
        disesais.SetActive(false);
    }


    /// <summary>
    /// Reactivates uno through dyis and empties uno1 through dyis1. Anything hidden by eleven()
    /// through sixteen() stays hidden.
    /// </summary>
    public void Refresh()
    {
        // A field left unassigned in the inspector makes the call throw at that line, and none of
        // the steps after it run.
        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
    }


    /// <summary>
    /// Same effect as Refresh: the first ten objects come back and the first ten texts are emptied,
    /// while the later six are left untouched.
    /// </summary>
    public void Refresh2()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
    }
    /// <summary>
    /// Brings back twelve objects, uno through dose, but empties only eleven texts, uno1 through
    /// onse1. dose1 keeps its text while dose is shown again.
    /// </summary>
    public void Refresh3()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        onse.SetActive(true);
        dose.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
        onse1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates the first ten objects and empties only uno1 through otso1, so nwebe1 and dyis1
    /// keep their content.
    /// </summary>
    public void Refresh4()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates the first ten objects and empties nine texts, uno1 through nwebe1. dyis1 is left
    /// as it is.
    /// </summary>
    public void Refresh5()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates the first ten objects but empties only seven texts, uno1 through syete1.
    /// </summary>
    public void Refresh6()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates all sixteen objects and empties fifteen texts, uno1 through kinse1. disesais1 is
    /// not touched.
    /// </summary>
    public void Refresh7()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        onse.SetActive(true);
        dose.SetActive(true);
        trese.SetActive(true);
        katorse.SetActive(true);
        kinse.SetActive(true);
        disesais.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
        onse1.text = string.Empty;
        dose1.text = string.Empty;
        trese1.text = string.Empty;
        katorse1.text = string.Empty;
        kinse1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates the first ten objects and empties six texts, uno1 through sais1. Only Refresh13
    /// empties fewer.
    /// </summary>
    public void Refresh8()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
    }
    /// <summary>
    /// Same effect as Refresh6: ten objects are reactivated and uno1 through syete1 are emptied.
    /// </summary>
    public void Refresh9()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates uno through dose and empties the twelve matching texts, uno1 through dose1, so
    /// here objects and texts line up one to one.
    /// </summary>
    public void Refresh10()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        onse.SetActive(true);
        dose.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
        onse1.text = string.Empty;
        dose1.text = string.Empty;
    }
    /// <summary>
    /// Same effect as Refresh4: ten objects come back and texts uno1 through otso1 are emptied.
    /// </summary>
    public void Refresh11()
    {
        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates all sixteen objects and empties fourteen texts, uno1 through katorse1. kinse1
    /// and disesais1 keep their content.
    /// </summary>
    public void Refresh12()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        onse.SetActive(true);
        dose.SetActive(true);
        trese.SetActive(true);
        katorse.SetActive(true);
        kinse.SetActive(true);
        disesais.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
        onse1.text = string.Empty;
        dose1.text = string.Empty;
        trese1.text = string.Empty;
        katorse1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates the first ten objects and empties just five texts, uno1 through singko1. This is
    /// the smallest set emptied by any Refresh method.
    /// </summary>
    public void Refresh13()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
    }
    /// <summary>
    /// Same effect as Refresh4: the first ten objects come back and the texts up to otso1 are
    /// emptied.
    /// </summary>
    public void Refresh14()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
    }
    /// <summary>
    /// Same effect as Refresh7: all sixteen objects are reactivated and uno1 through kinse1 are
    /// emptied.
    /// </summary>
    public void Refresh15()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        onse.SetActive(true);
        dose.SetActive(true);
        trese.SetActive(true);
        katorse.SetActive(true);
        kinse.SetActive(true);
        disesais.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
        onse1.text = string.Empty;
        dose1.text = string.Empty;
        trese1.text = string.Empty;
        katorse1.text = string.Empty;
        kinse1.text = string.Empty;
    }
    /// <summary>
    /// Same effect as Refresh4, Refresh11 and Refresh14: ten objects come back and eight texts up
    /// to otso1 are emptied.
    /// </summary>
    public void Refresh16()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
    }
    /// <summary>
    /// Reactivates fourteen objects, uno through katorse, and empties thirteen texts, uno1 through
    /// trese1. kinse and disesais stay as they were.
    /// </summary>
    public void Refresh17()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        onse.SetActive(true);
        dose.SetActive(true);
        trese.SetActive(true);
        katorse.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
        onse1.text = string.Empty;
        dose1.text = string.Empty;
        trese1.text = string.Empty;
    }
    /// <summary>
    /// Same effect as Refresh and Refresh2: the first ten objects and their ten texts.
    /// </summary>
    public void Refresh18()
    {

        uno.SetActive(true);
        dos.SetActive(true);
        tres.SetActive(true);
        kwatro.SetActive(true);
        singko.SetActive(true);
        sais.SetActive(true);
        syete.SetActive(true);
        otso.SetActive(true);
        nwebe.SetActive(true);
        dyis.SetActive(true);
        uno1.text = string.Empty;
        dos1.text = string.Empty;
        tres1.text = string.Empty;
        kwatro1.text = string.Empty;
        singko1.text = string.Empty;
        sais1.text = string.Empty;
        syete1.text = string.Empty;
        otso1.text = string.Empty;
        nwebe1.text = string.Empty;
        dyis1.text = string.Empty;
    }
}
