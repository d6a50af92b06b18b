/*
 * Loads the JSON fixture through Program.Load, then checks each group's clip count, the number of
 * groups, and the warning text written to standard error.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class AudioMapTests
{
    [TestMethod]
    public void FirstEntryOfANameWinsAndTheRepeatIsWarnedWithItsIndex()
    {
        var error = new StringWriter();
        // The redirect must come before the load so that LogWarning's write to Console.Error lands
        // in this writer.
        Console.SetError(error);
        var map = Program.Load(File.ReadAllText("../../../../AudioMap.json")).GetMap();
        Assert.AreEqual(3, map["Music"].ClipList.Length);
        Assert.AreEqual(2, map["Steps"].ClipList.Length);
        Assert.AreEqual(2, map.Count);
        StringAssert.Contains(error.ToString(), "at index 2.");
    }
}
