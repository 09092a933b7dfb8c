/*
 * Keeps one MaskGraphic and passes it either a RectTransform to highlight or a background alpha.
 * SetMaskGraphic must succeed first, since a GameObject without MaskGraphic leaves the field
 * unchanged.
 */
using UnityEngine;
using LuaInterface;

public class GuideManager : Manager
{
    MaskGraphic _mg = null;

    public void SetMaskGraphic(GameObject go)
    {
        if (go.GetComponent<MaskGraphic>() != null)
        {
            _mg = go.GetComponent<MaskGraphic>();
        }
    }

    public void ShowHighLight(GameObject target)
    {
        RectTransform rtf = target.GetComponent<RectTransform>();
        _mg.GetComponent<MaskGraphic>().SetTarget(rtf);
    }
    public void SetColorAlpha(int v)
    {
        _mg.SetBgAlpha(v);
    }
}
