/*
 * Runs one shared warning dialog that can carry C# callbacks, a Lua target, or both. Instance
 * finds the panel or creates it from Resources under Canvas. The show methods fill in the title,
 * message and confirm button, store the callbacks or the Lua module, function and parameter, and
 * start the pop-in tween. Click handlers run or drop the C# callbacks at once, while Hide calls
 * Lua only when its 0.3-second shrink ends. is_animation blocks the click handlers during tweens,
 * and the static methods need Instance to have been read first.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using LuaFramework;

public class WarnBoxPanel : MonoBehaviour
{
    private static WarnBoxPanel m_instance;

    public Text title_name;//警告面板的标题
    public Text warn_msg;//信息主体
    public GameObject Confirm_btn;//确认按钮
    public GameObject WarnBtn;//提要重启按钮
    public GameObject Warnbg;//按钮开关
    public GameObject Quite;//按钮关闭
    public GameObject Retry;//重试
    private bool is_animation;
    /// <summary>
    /// These hold the module, function and argument for Util.CallMethod. Only showWarnBox sets
    /// them, and the function name also decides whether cancel calls Lua.
    /// </summary>
    private string warn_lua_name;
    private string warn_lua_function;
    private string warn_lua_parameter;
    public GameObject show_view;

    private Action ok_btn_action;//确认按钮后delegate
    private Action cancel_btn_action;//取消按钮后
    /// <summary>
    /// Set from the isClose argument of showCSWarnBox. It lets CloseBtn hide the panel at once.
    /// </summary>
    private bool isclose;

    public static WarnBoxPanel Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject _view = GameObject.Find("WarnBoxPanel");
                if (_view == null)
                {
                    ResourceManager _res_manager;
                    _res_manager = AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");

                    try
                    {
                        _view = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/WarnBoxPanel"));
                    }
                    catch (System.Exception)
                    {
                        _view = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/WarnBoxPanel"));
                    }
                    GameObject reference = GameObject.Find("Canvas");
                    _view.transform.SetParent(reference.transform);
                    _view.transform.localPosition = Vector3.zero;
                    _view.transform.localScale = Vector3.one;
                    _view.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
                    _view.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
                }
                m_instance = _view.GetComponent<WarnBoxPanel>();
            }
            return m_instance;
        }
    }
    public void CloseBtn()
    {
        // Hides the panel at once, with no shrink tween and no callback, but only when the last
        // showCSWarnBox passed isClose true. The flag is then cleared, so a second call does
        // nothing until another such show.
        if (isclose)
        {
            m_instance.gameObject.SetActive(false);
        }
        isclose = false;
    }

    /// <summary>
    /// CS警告框;需要标题, 主体信息, 是否需要显示确定, delegate:OK & cancel功能
    /// </summary>
    public void showCSWarnBox(string _title, string _msg, bool _isConfirm,Action _okbtn, Action _cancelbtn,bool isClose = false)
    {
        // Show runs before SetActive(true), so its visibility check sees whether the panel was
        // already open before this call.
        m_instance.Show();
        m_instance.gameObject.transform.SetAsLastSibling();
        m_instance.gameObject.SetActive(true);
        m_instance.title_name.text = _title;
        m_instance.warn_msg.text = _msg;
        m_instance.Confirm_btn.SetActive(_isConfirm);
        // A null callback leaves any callback stored by an earlier show in place instead of
        // clearing it.
        if (_okbtn != null)
        {
            ok_btn_action = _okbtn;
        }
        if (_cancelbtn != null)
        {
            cancel_btn_action = _cancelbtn;
        }
        isclose = isClose;
    }

    /// <summary>
    /// Lua警告框;需要标题, 主体信息, 是否需要显示确定, delegate:OK & cancel功能
    /// </summary>
    public static void showWarnBox(string _title, string _msg, bool _isConfirm, string _lua_name, string _lua_function, string _parameter)
    {
        // Stores a Lua target that Hide calls when the confirm or close shrink finishes. No C#
        // callbacks are set here, so any left from an earlier show stay stored.
        m_instance.Show();
        m_instance.gameObject.transform.SetAsLastSibling();
        m_instance.gameObject.SetActive(true);
        m_instance.title_name.text = _title;
        m_instance.warn_msg.text = _msg;
        m_instance.Confirm_btn.SetActive(_isConfirm);
        m_instance.warn_lua_name = _lua_name;
        m_instance.warn_lua_function = _lua_function;
        m_instance.warn_lua_parameter = _parameter;
    }
    /// <summary>
    /// 网络异常关闭显示体
    /// </summary>
    public void showWarnBoxInternet(string _title, string _msg, bool _isConfirm,Action _okbtn, Action _cancelbtn)
    {
        m_instance.Show();
        // WarnBtn is turned on only here, and every Hide turns it off again.
        m_instance.WarnBtn.gameObject.SetActive(true);
        m_instance.gameObject.transform.SetAsLastSibling();
        m_instance.gameObject.SetActive(true);
        m_instance.title_name.text = _title;
        m_instance.warn_msg.text = _msg;
        m_instance.Confirm_btn.SetActive(_isConfirm);
        if (_okbtn != null)
        {
            ok_btn_action = _okbtn;
        }
        if (_cancelbtn != null)
        {
            cancel_btn_action = _cancelbtn;
        }
    }

    /// <summary>
    /// 用于强制关闭物体
    /// </summary>
    public static void CloseWarnBox()
    {
        // Deactivates the panel with no tween and runs no callback. Stored callbacks and the Lua
        // target stay set, so a later Hide(true) can still call that Lua target.
        if (m_instance.gameObject.activeSelf)
        {
            m_instance.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 警告框点击取消功能
    /// </summary>
    public void OnCloseClick()
    {
        if (is_animation)
        {
            return;
        }

        // Cancel reaches Lua only when the stored function is "KickOffClick" or equals the exact
        // message text that Show checks for. Any other Lua target is cleared by Hide(false)
        // without being called.
        if ("KickOffClick" == m_instance.warn_lua_function || "网络异常请从新登陆" == m_instance.warn_lua_function)
        {
            Hide(true);
        }
        else
        {
            Hide(false);
        }

        // The cancel callback runs now, before the shrink ends. Both callbacks are cleared, so
        // neither runs for a later dialog.
        if (cancel_btn_action != null)
        {
            cancel_btn_action();
            cancel_btn_action = null;
        }

        if (ok_btn_action != null)
        {
            ok_btn_action = null;
        }
    }

    /// <summary>
    /// 警告框点击确认功能
    /// </summary>
    public void OnConfirmClick()
    {
        // Confirm runs and clears its callback, and the cancel callback is dropped without
        // running, so neither carries over to a later dialog.
        if (is_animation)
        {
            return;
        }
        // The ok callback below runs at once, about 0.3 seconds before Hide's tween ends and calls
        // any Lua target.
        Hide(true);
        cancel_btn_action = null;
        if (ok_btn_action != null)
        {
            ok_btn_action();
            ok_btn_action = null;
        }
    }

    /// <summary>
    /// 物品关闭；点击关闭
    /// </summary>
    public void OnQuite()
    {
        if (is_animation)
        {
            return;
        }
        // Closing also passes true, so a stored Lua target is called; it runs the cancel callback
        // and drops the confirm callback, as cancel does.
        Hide(true);
        ok_btn_action = null;
        if (cancel_btn_action != null)
        {
            cancel_btn_action();
            cancel_btn_action = null;
        }

    }

    #region _book
    /// <summary>
    /// 网络异常展示状态动画
    /// </summary>
    public void Show()
    {
        // A closing tween still running ends here, so its SetActive(false) cannot hide the new dialog.
        show_view.transform.DOKill(true);
        // DOKill(true) completes any pending hide, which runs its Lua call now and deactivates the
        // panel, so the pop-in then plays. If a dialog with this exact message is already open,
        // the pop-in is skipped and is_animation stays false, but callers still overwrite the text
        // and the button.
        if (m_instance.gameObject.activeSelf)
        {
            if (m_instance.warn_msg.text.Equals("网络异常请从新登陆"))
            {
                return;
            }
        }
        is_animation = true;
        show_view.transform.localScale = new Vector3(0, 0, 1);
        show_view.transform.DOScale(Vector3.one, 0.6f).SetEase(Ease.OutBack).OnComplete(() =>
        {
            is_animation = false;
        });
    }

    /// <summary>
    /// 退出网络异常消失动画
    /// </summary>
    /// <param name="_ok"></param>
    public void Hide(bool _ok)
    {
        // WarnBtn is hidden before the tween, so it disappears as soon as the shrink starts.
        m_instance.WarnBtn.gameObject.SetActive(false);
        is_animation = true;
        show_view.transform.localScale = new Vector3(1, 1, 1);
        show_view.transform.DOScale(new Vector3(0, 0, 1), 0.3f).SetEase(Ease.InBack).OnComplete(() =>
        {
            is_animation = false;
            // Calls Lua only when _ok is true and a module name is stored. The name is cleared on
            // every hide, so a later dialog with no new Lua setup calls nothing.
            if (_ok && !string.IsNullOrEmpty(warn_lua_name))
            {
                Util.CallMethod(warn_lua_name, warn_lua_function, warn_lua_parameter);
            }
            warn_lua_name = null;
            m_instance.gameObject.SetActive(false);
        });
    }
    #endregion
    //_book

    private void OnDestroy()
    {
    }
}
