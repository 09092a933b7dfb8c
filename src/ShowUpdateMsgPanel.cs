/*
 * Pops up a single update-message dialog. Instance reuses an object named ShowUpdateMsgPanel if
 * one exists; otherwise it instantiates the asset and stretches it under Canvas. showUpdateMsg
 * fills in the dialog and shows it, and the close button hides it. is_animation stays set for the
 * length of each scale tween, so close clicks during a tween are ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LuaFramework;

public class ShowUpdateMsgPanel : MonoBehaviour
{
    private static ShowUpdateMsgPanel m_instance;
    public Text hint_msg;//提示信息
    private bool is_animation;
    public GameObject show_view;

    public static ShowUpdateMsgPanel Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject _view = GameObject.Find("ShowUpdateMsgPanel");
                if (_view == null)
                {
                    ResourceManager _res_manager;
                    _res_manager = AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");

                   try
                    {
                        // The asset is loaded from the "hint" bundle first. If that throws, the
                        // same asset name is loaded from "startup".
                        _view = GameObject.Instantiate(_res_manager.LoadAsset<GameObject>("hint", "ShowUpdateMsgPanel"));
                    }
                    catch (System.Exception)
                    {
                        _view = GameObject.Instantiate(_res_manager.LoadAsset<GameObject>("startup", "ShowUpdateMsgPanel"));
                    }
                    GameObject reference = GameObject.Find("Canvas");
                    _view.transform.SetParent(reference.transform);
                    _view.transform.localPosition = Vector3.zero;
                    _view.transform.localScale = Vector3.one;
                    _view.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
                    _view.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
                }
                m_instance = _view.GetComponent<ShowUpdateMsgPanel>();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// 显示消息提示框
    /// </summary>
    /// <param name="_msg">提示信息</param>
    public void showUpdateMsg(string _msg)
    {
        // Each call logs the seconds since startup through the error log.
        Util.LogError("启动时间" + Time.realtimeSinceStartup + "秒");

        m_instance.Show();
        // A null or empty message keeps whatever text the dialog showed before.
        if (!string.IsNullOrEmpty(_msg))
        {
            hint_msg.text = _msg;
        }
        m_instance.gameObject.transform.SetAsLastSibling();
        m_instance.gameObject.SetActive(true);
    }

    /// <summary>
    /// 关闭提示框按钮
    /// </summary>
    public void OnCloseClick()
    {
        if (is_animation)
        {
            return;
        }
        Hide();
    }

    /// <summary>
    /// 展示动画(自带放大)
    /// </summary>
    public void Show()
    {
        is_animation = true;
        show_view.transform.localScale = new Vector3(0, 0, 1);
        // The dialog grows from zero to full size over 0.6 seconds with an overshooting ease. Only
        // then does is_animation clear and closing become possible.
        show_view.transform.DOScale(Vector3.one, 0.6f).SetEase(Ease.OutBack).OnComplete(() =>
        {
            is_animation = false;
        });
    }

    //缩小动画GUI消失
    public void Hide()
    {
        is_animation = true;
        show_view.transform.localScale = new Vector3(1, 1, 1);
        // The dialog shrinks over 0.3 seconds, and the panel is deactivated only when the tween
        // ends, so it stays active while it shrinks.
        show_view.transform.DOScale(new Vector3(0, 0, 1), 0.3f).SetEase(Ease.InBack).OnComplete(() =>
        {
            is_animation = false;
            m_instance.gameObject.SetActive(false);
        });
    }
    private void OnDestroy()
    {
    }
}
