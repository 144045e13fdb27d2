// Stand-in for xLua: a marker attribute that lets Lua call a class; no Lua bridge.
namespace XLua
{
    public enum GenFlag { No }
    public class LuaCallCSharpAttribute : System.Attribute
    {
        public LuaCallCSharpAttribute(GenFlag flag) { }
    }
}
