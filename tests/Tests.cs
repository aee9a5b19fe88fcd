/*
 * Plays one scripted session through Example.Main once for all tests and captures everything it
 * prints, and each test checks part of that text.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class Tests
{
    static string output;

    [ClassInitialize]
    public static void Play(TestContext context)
    {
        var writer = new StringWriter();
        Console.SetOut(writer);
        // There is one line per frame, so Mouse0 at 100,50 followed by a line at 400,50 without it
        // releases the button after a move of 300 in x and 0 in y, the (300, 0) and (1, 0) that
        // SwipeIsLogged expects.
        Console.SetIn(new StringReader("UpArrow\nUpArrow\nUpArrow DownArrow\nDownArrow Wall\nAnchor\nSpace\n\nMouse0 100,50\n400,50\nEscape\n\nUpArrow\n"));
        Example.Main();
        output = writer.ToString();
    }

    [TestMethod]
    public void ArrowKeysPushTheBall() => Assert.StartsWith("velocity 0.2, scale 1\nvelocity 0.4, scale 1\nvelocity 0.4, scale 1\nvelocity 0.2", output);

    [TestMethod]
    public void HittingTheAnchorSetsOffTheEffect() => Assert.Contains("0.2, scale 1\nFX(Clone) appears at Vector3 { x = 0, y = 0, z = 0 }\nFX(Clone) destroyed after 1.5 s\nvelocity 0.2, scale 0", output);

    [TestMethod]
    public void SpaceBringsTheBallBack() => Assert.Contains("scale 0\nvelocity 0, scale 1", output);

    [TestMethod]
    public void SwipeIsLogged() => Assert.Contains("(300, 0), (1, 0)", output);

    [TestMethod]
    public void EscapeQuits() => Assert.EndsWith(" 0, scale 1\n", output);
}
