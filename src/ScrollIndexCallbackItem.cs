/*
 * Per-cell bridge from a scrolling list to Lua. ScrollCellIndex calls the Lua function
 * luaFunctionName on luaName with the index, go and this item, and the setters adjust the
 * LayoutElement's preferred size.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollIndexCallbackItem : MonoBehaviour
{
    public string luaName;
    public string luaFunctionName;
    public GameObject go;
    private bool is_reset = false;
    public LayoutElement element;
    public void Awake()
    {

    }
    public void setItemReset()
    {
        // Runs only after setReset(true). The Lua name gets "reset" appended, so OnItem becomes
        // OnItemreset, and no index is passed.
        if (is_reset)
        {

            LuaFramework.Util.CallMethod(luaName, luaFunctionName+"reset", go, this);
        }
    }
    public void ScrollCellIndex(int idx)
    {
        LuaFramework.Util.CallMethod(luaName, luaFunctionName, idx, go, this);
    }

    public void setElementHeight(float _height)
    {
        element.preferredHeight = _height;
    }
    public void setElementWidth(float _width)
    {
        element.preferredWidth = _width;
    }
    public void setReset(bool _is)
    {
        is_reset = _is;
    }
    public void setElementSize(float _width, float _height)
    {
        element.preferredWidth = _width;
        element.preferredHeight = _height;
    }

    void OnDisable()
    {
        

    }

}
