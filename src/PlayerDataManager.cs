/*
 * Wraps Unity PlayerPrefs as the IPlayerData key-value store. Typed getters return the caller's
 * default when a key is absent, and each Save* setter writes the value and then flushes to disk at
 * once. Objects are stored as JSON strings through JsonUtility. Clear wipes every PlayerPrefs key,
 * not only those this class wrote.
 */
using System;
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class PlayerDataManager : IPlayerData
{
    public const string APP_PAGE_PREFIX = "APP_GAME_PAGE_";
    public const string APP_AR_ASSETS_PREFIX = "APP_GAME_AR_ASSETS_";
    public const string APP_LUA_SCRIPT_PREFIX = "APP_LUA_SCRIPT_PREFIX";
    
    public void Clear()
    {
        PlayerPrefs.DeleteAll();
    }
    public void Delete(string key)
    {
        PlayerPrefs.DeleteKey(key);
    }

    public float GetFloat(string key, float defValue = 0)
    {
        return PlayerPrefs.GetFloat(key, defValue);
    }

    public int GetInt(string key, int defValue = 0)
    {
        return PlayerPrefs.GetInt(key, defValue);
    }

    public T GetObject<T>(string key)
    {
        // A missing or empty value and unparsable JSON both return default(T), which is null for
        // reference types. Callers cannot tell an absent entry from a corrupt one.
        string str = PlayerPrefs.GetString(key, null);
        if (string.IsNullOrEmpty(str))
        {
            return default(T);
        }
        try
        {
            return JsonUtility.FromJson<T>(str);
        }
        catch (Exception)
        {
            return default(T);
        }
    }

    public string GetString(string key, string defValue = "")
    {
        return PlayerPrefs.GetString(key, defValue);
    }

    public void Save()
    {
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Each setter flushes on its own, so a run of setters means one disk write per value.
    /// </summary>
    public void SaveFloat(string key, float value)
    {
        PlayerPrefs.SetFloat(key, value);
        PlayerPrefs.Save();
    }

    public void SaveInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// JsonUtility only writes fields it can serialize, so other state is lost on the round trip.
    /// </summary>
    public void SaveObject<T>(string key, T obj)
    {
        PlayerPrefs.SetString(key, JsonUtility.ToJson(obj));
        PlayerPrefs.Save();
    }

    public void SaveString(string key, string value = "")
    {
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.Save();
    }
}
