/*
 * Moves one floating hint upward. SetShowString sets the text, drops the item to local zero and
 * aims 300 units higher, and Update eases toward that target until it stops. HintManagerPanel
 * reads is_move to learn when the item is done, and calls addUpPositionY to lift the item when a
 * newer hint arrives.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintItemPanel : MonoBehaviour
{

  #region 变量设置
  public GameObject promptShowName;//显示Item
  public Text hintMsg;//提示信息
  private float Position_y;//位置移动
  private float up_hieght = 300f;//移动高度
  private float add_up_height = 60f;//增加高度
  public bool is_move = true;
  #endregion
  #region textComponent
  void Start()
  {

  }

  /// <summary>
  ///  更新时距离平滑处理Y坐标;
  /// </summary>
  void Update()
  {
    if (is_move)
    {
      // Each frame closes 10% of the remaining gap, so from 0 toward 300 the item goes to 30, then
      // 57, then about 81. The gap drops below 2 after about 48 frames; the item then snaps onto
      // the target and clears is_move.
      promptShowName.transform.localPosition = new Vector3(promptShowName.transform.localPosition.x, Mathf.Lerp(promptShowName.transform.localPosition.y, Position_y, 0.1f), 0);
      if (Mathf.Abs(Position_y - promptShowName.transform.localPosition.y) < 2)
      {
        promptShowName.transform.localPosition = new Vector3(promptShowName.transform.localPosition.x, Position_y, 0);
        is_move = false;
      }
    }
  }
  #endregion
  #region textComponent

  /// <summary>
  /// 初始化数值
  /// </summary>
  public void SetShowString(string _str)
  {
    hintMsg.text = _str;
    promptShowName.transform.localPosition = Vector3.zero;
    Position_y = promptShowName.transform.localPosition.y + up_hieght;
    is_move = true;
  }

  /// <summary>
  /// 新添加Y坐标
  /// </summary>
  public void addUpPositionY()
  {
    // Raising only the target lets an item that is still moving glide 60 units higher without
    // restarting.
    Position_y += add_up_height;
  }
  #endregion
}
