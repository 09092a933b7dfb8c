/*
 * Shows stacked floating hints and reuses finished HintItemPanel objects from a static list that
 * every caller shares. Instance creates the panel under Canvas on first use. add_Prompt and the
 * static addPrompt have the same body: they push moving hints up, restart an idle hint or
 * instantiate a new one. Update hides each hint once it stops moving.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;

public class HintManagerPanel : MonoBehaviour
{
  private static HintManagerPanel m_instance;
  /// <summary>
  /// This list is static, so the instance method and the static method fill the same list. It also
  /// keeps idle hints, which are reused instead of destroyed.
  /// </summary>
  private static List<HintItemPanel> prompt_list;

  public static HintManagerPanel Instance
  {
    get
    {
      // The panel is built once and cached, and later reads return the same component.
      if (m_instance == null)
      {
        GameObject _view = null;

        if (_view == null)
        {
          _view = GameObject.Instantiate(AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").LoadAsset<GameObject>("a4_mainpage", "HintManagerPanel"));
          GameObject reference = GameObject.Find("Canvas");
          // The Canvas object must already exist, as Global.Start creates it.
          _view.transform.SetParent(reference.transform);
          _view.transform.localPosition = Vector3.zero;
          _view.transform.localScale = Vector3.one;
        }
        m_instance = _view.GetComponent<HintManagerPanel>();
      }
      return m_instance;
    }
  }

  /// <summary>
  ///  更新时检查List中是否有不显示的,移动方位并修改状态
  /// </summary>
  void Update()
  {

    if (prompt_list != null && prompt_list.Count > 0)
    {
      // A hint whose is_move has turned false has reached its target, so it is hidden here. Its
      // false is_move is what lets the next add reuse it.
      for (int i = prompt_list.Count - 1; i >= 0; i--)
      {
        HintItemPanel _item = prompt_list[i];
        if (_item.gameObject.activeSelf)
        {
          if (!_item.is_move)
          {
            _item.gameObject.SetActive(false);
            _item.transform.localRotation = Quaternion.Euler(Vector3.zero);
          }
        }
      }
    }
  }

  /// <summary>
  /// 添加消息信息到信息榜上显示
  /// </summary>
  /// <param name="_name">提示信息</param>
  public void add_Prompt(string _name)
  {
    // This uses m_instance directly, so Instance must have been read at least once before this
    // call. Setting the panel as the last sibling draws it above its siblings.
    m_instance.gameObject.transform.SetAsLastSibling();
    bool _is_add_prompt = true;
    if (prompt_list == null)
    {
      prompt_list = new List<HintItemPanel>();
    }

    if (prompt_list.Count > 0)
    {
      for (int i = 0; i < prompt_list.Count; i++)
      {
        // Worked case: the list holds A, moving toward 300, and B, idle. A's target becomes 360,
        // and B is reset to 0 with a target of 300, so the new text rises below the older one.
        // Idle items after the first reused one are hidden.
        if (prompt_list[i].is_move)
        {
          prompt_list[i].addUpPositionY();
        }
        else if (_is_add_prompt)
        {
          prompt_list[i].gameObject.SetActive(true);
          prompt_list[i].SetShowString(_name);
          _is_add_prompt = false;
        }
        else
        {
          prompt_list[i].gameObject.SetActive(false);
        }
      }
    }

    // No idle item was found, which includes an empty list, so a new HintInfoPanel is created.
    // SetParent with false keeps its local values, so it starts at the panel's origin.
    if (_is_add_prompt)
    {
      GameObject _gobj = GameObject.Instantiate(AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").LoadAsset<GameObject>("a4_mainpage", "HintInfoPanel"));
      if (_gobj != null)
      {
        _gobj.transform.SetParent(m_instance.gameObject.transform, false);
        _gobj.transform.localScale = Vector3.one;
        _gobj.transform.localPosition = Vector3.zero;
        HintItemPanel _item = _gobj.GetComponent<HintItemPanel>();
        if (_item != null)
        {
          prompt_list.Add(_item);
          _item.SetShowString(_name);
        }
      }
    }
  }
  /// <summary> 
  /// 添加消息信息到信息榜上显示(使用Prefabs中Hint_Panel)--------lua
  /// </summary>
  /// <param name="_name">提示信息</param>
  public static void addPrompt(string _name)
  {
    // Same steps as add_Prompt, but static so it can be called without an instance. It also needs
    // m_instance to be set already.
    m_instance.gameObject.transform.SetAsLastSibling();
    bool _is_add_prompt = true;
    if (prompt_list == null)
    {
      prompt_list = new List<HintItemPanel>();
    }

    if (prompt_list.Count > 0)
    {
      for (int i = 0; i < prompt_list.Count; i++)
      {
        if (prompt_list[i].is_move)
        {
          prompt_list[i].addUpPositionY();
        }
        else if (_is_add_prompt)
        {
          prompt_list[i].gameObject.SetActive(true);
          prompt_list[i].SetShowString(_name);
          _is_add_prompt = false;
        }
        else
        {
          prompt_list[i].gameObject.SetActive(false);
        }
      }
    }

    if (_is_add_prompt)
    {
      GameObject _gobj = GameObject.Instantiate(AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").LoadAsset<GameObject>("a4_mainpage", "HintInfoPanel"));
      if (_gobj != null)
      {
        _gobj.transform.SetParent(m_instance.gameObject.transform, false);
        _gobj.transform.localScale = Vector3.one;
        _gobj.transform.localPosition = Vector3.zero;
        HintItemPanel _item = _gobj.GetComponent<HintItemPanel>();
        if (_item != null)
        {
          prompt_list.Add(_item);
          _item.SetShowString(_name);
        }
      }
    }
  }
  /// <summary>
  /// 释放List
  /// </summary>
  void OnDestroy()
  {
    // The hint items are children of this panel and are destroyed with it, so the static list is
    // emptied to stop a later panel from reusing them.
    if (prompt_list != null)
    {
      prompt_list.Clear();
      prompt_list = null;
    }
  }

}
