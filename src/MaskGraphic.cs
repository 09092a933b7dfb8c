using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Guide mask: a background over the screen that leaves the target's rect open (highlighted).
/// </summary>
public class MaskGraphic : MaskableGraphic
{
    public RectTransform target;

    public void SetTarget(RectTransform target)
    {
        this.target = target;
    }

    /// <summary>
    /// Background alpha from 0 (clear) to 255 (opaque).
    /// </summary>
    public void SetBgAlpha(int alpha)
    {
        Color c = color;
        c.a = alpha / 255f;
        color = c;
    }
}
