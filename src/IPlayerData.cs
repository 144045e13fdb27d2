/// <summary>
/// Declares a keyed player store with typed getters that take a fallback default, generic object
/// save and load, deletion of one key or all, and an explicit Save.
/// </summary>
public interface IPlayerData
{
    void Clear();
    void Delete(string key);
    float GetFloat(string key, float defValue = 0);
    int GetInt(string key, int defValue = 0);
    T GetObject<T>(string key);
    string GetString(string key, string defValue = "");
    void Save();
    void SaveFloat(string key, float value);
    void SaveInt(string key, int value);
    void SaveObject<T>(string key, T obj);
    void SaveString(string key, string value = "");
}
