/*
 * Tests PlayerDataManager through IPlayerData by round-tripping each value type and the JSON file
 * that Save writes, then covering unparsable object text, deleting a key and clearing everything.
 */
using System.IO;
using Xunit;

public class PlayerDataManagerTests
{
    public class Item
    {
        public int Level;
    }

    [Fact]
    public void SavesAndReadsBack()
    {
        IPlayerData data = new PlayerDataManager();
        data.SaveInt("i", 3);
        data.SaveFloat("f", 1.5f);
        data.SaveString("s", "Ann");
        data.SaveObject("o", new Item { Level = 7 });
        Assert.Equal(3, data.GetInt("i"));
        Assert.Equal(1.5f, data.GetFloat("f"));
        Assert.Equal("Ann", data.GetString("s"));
        Assert.Equal(7, data.GetObject<Item>("o").Level);
        // The old file is removed first so the check below can only pass on text this Save wrote.
        File.Delete("PlayerPrefs.json");
        data.Save();
        Assert.Contains("Ann", File.ReadAllText("PlayerPrefs.json"));
    }

    [Fact]
    public void BadJsonDeleteAndClear()
    {
        IPlayerData data = new PlayerDataManager();
        data.SaveString("b", "{");
        data.SaveInt("k", 1);
        Assert.Null(data.GetObject<Item>("b"));
        data.Delete("b");
        Assert.Equal("", data.GetString("b"));
        Assert.Equal(1, data.GetInt("k"));
        data.Clear();
        // After Clear the key is gone, so the default 9 comes back instead of the stored 1.
        Assert.Equal(9, data.GetInt("k", 9));
    }
}
