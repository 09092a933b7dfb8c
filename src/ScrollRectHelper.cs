using UnityEngine;

/// <summary>
/// 滚动列表辅助组件（只由绑定代码注册）
/// </summary>
public class ScrollRectHelper : MonoBehaviour
{
}
