/*
 * Keeps a debug panel about the socket that persists across scenes. Update shows whether the
 * network manager reports one client. Callers report each send through setAddSandID and each
 * return through setAddReturnSocket so the panel can show elapsed times. Both methods first pass
 * the code through getCodeID, so codes grouped there share one entry in sand_dic (last send time)
 * and in res_dic (last return time). The group keyed 622 is handled on its own: its interval runs
 * from the last return to the next send. setShowList toggles a scrolling list of the other
 * recorded times.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaFramework;

public class WarnShowSocketPanel : MonoBehaviour {
	public static WarnShowSocketPanel m_instance;
	public static WarnShowSocketPanel Instance {
		get {
			if (m_instance == null) {
				// An existing object named showSocketMsgPanel is reused first; if there is none,
				// one is built from the hint bundle and stretched to fill Canvas.
				var _panel = GameObject.Find("showSocketMsgPanel");
				if (_panel == null) {
					_panel = Instantiate(AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").LoadAsset<GameObject>("hint", "showSocketMsgPanel"));
					GameObject _canvas = GameObject.Find("Canvas");
					_panel.transform.SetParent(_canvas.transform);
					_panel.transform.localPosition = Vector3.zero;
					_panel.transform.localScale = Vector3.one;
					_panel.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
					_panel.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
				}
				m_instance = _panel.GetComponent<WarnShowSocketPanel>();
			}
			return m_instance;
		}
	}

	public List<Text> showTextList;

	Dictionary<int, long> sand_dic;
	Dictionary<int, long> res_dic;

	public GameObject scroll_go;
	public GameObject items_parent_go;
	List<GameObject> items_list;

	NetworkManager network_m;

	bool is_showlist;

	int showlistNumber;

	void Awake () {
		m_instance = this;

		network_m = LuaHelper.GetNetManager ();

		sand_dic = new Dictionary<int, long> ();
		res_dic = new Dictionary<int, long> ();
		items_list = new List<GameObject> ();

		// Asks Unity to keep the panel across scene loads, so the recorded times survive a scene
		// change.
		DontDestroyOnLoad (m_instance);
	}

	void Start () {
		
	}
	
	void Update () {

		// The showTextList slots are fixed: 0 holds the connection state, 1 the interval from
		// showHeartbeatNumber and 2 the latest slow reply; each writer checks the count before
		// indexing.
		if (showTextList != null && showTextList.Count > 0) {

			if (network_m.getClientCount () == 1) {

				showTextList [0].text = "socket 链接中";

			} else {

				showTextList [0].text = "socket 已断开";
			}
		}
	}

	public void showHeartbeatNumber(long _num) {
		if (showTextList != null && showTextList.Count > 1) {
			showTextList [1].text = "心跳请求 " + _num + " 毫秒";
		}
	}
	public void showdelayedNumber(int _id,long _num) {
		// Only values above 500 are shown, and each one overwrites the previous one.
		if (showTextList != null && showTextList.Count > 2 && _num > 500) {
			showTextList [2].text = "code =" + _id + "用时 " + _num + " 豪秒";
		}
	}

	public void setAddReturnSocket(int _id) {
		
		long returnTime = DateTimeUtil.GetNowLong ();
		// The return time is stored before the check, so a return with no recorded send still
		// creates a res_dic entry.
		res_dic[getCodeID(_id)] = returnTime;

		if (sand_dic.ContainsKey (getCodeID(_id))) {

			// For the 622 group the send entry is moved to the return time and no delay is shown;
			// setAddSandID measures this group instead.
			if (622 == getCodeID(_id)) {
				
				sand_dic [getCodeID(_id)] = returnTime;
				return;
			}
			
			long create_time = sand_dic [getCodeID(_id)];
			// Example: a send at 1000 and a return at 1700 give 700, which is shown; a return at
			// 1300 gives 300, which showdelayedNumber drops.
			showdelayedNumber (getCodeID(_id), returnTime - create_time);
		}
	}

	public void setAddSandID(int _id) {

		long setTime = DateTimeUtil.GetNowLong ();

		sand_dic[getCodeID(_id)] = setTime;

		if (622 == getCodeID(_id)) {
			
			// The first send of this group has no earlier return, so its own time is stored as one
			// and nothing is shown; later sends show the gap since the last return, for example a
			// return at 4000 and a send at 9000 shows 5000.
			if (!res_dic.ContainsKey (getCodeID(_id))) {
				
				res_dic [getCodeID(_id)] = setTime;
				return;
			}
			long res_time = res_dic [getCodeID(_id)];
			showHeartbeatNumber (setTime - res_time);
		}
	}

	public void setShowList() {

		is_showlist = !is_showlist;
		scroll_go.SetActive(is_showlist);

		// Rows are filled in sand_dic order, skipping the 622 group and codes with no return;
		// existing row objects are reused by position, and new ones are loaded from the hint
		// bundle only when the list runs out.
		if (is_showlist) {
			showlistNumber = 0;

			foreach (var keyvalue in sand_dic) {

				if (622 != keyvalue.Key) {

					if (res_dic.ContainsKey (keyvalue.Key)) {
						if (showlistNumber < items_list.Count) {
							// The value shown is the last return time minus the last send time for
							// that key.
							items_list [showlistNumber].GetComponent<Text> ().text = keyvalue.Key + " 使用了 " + (res_dic [keyvalue.Key] - sand_dic [keyvalue.Key]) + "毫秒";
						} else {
							var temp_item = Instantiate (AppFacade.Instance.GetManager<ResourceManager> ("ResourceManager").LoadAsset<GameObject> ("hint", "socketItemMsg"));
							temp_item.transform.SetParent (items_parent_go.transform);
							temp_item.transform.localPosition = Vector3.zero;
							temp_item.transform.localScale = Vector3.one;
							temp_item.GetComponent<RectTransform> ().offsetMax = new Vector2 (0, 0);
							temp_item.GetComponent<RectTransform> ().offsetMin = new Vector2 (0, 0);
							temp_item.GetComponent<Text> ().text = keyvalue.Key + " 使用了 " + (res_dic [keyvalue.Key] - sand_dic [keyvalue.Key]) + "毫秒";

							items_list.Add (temp_item);
						}
						showlistNumber++;
					}
				}
			}
		}
	}

	/// <summary>
	/// Folds related codes onto one shared key, most often the lower of a pair; 579, 580 and 581
	/// all map to 580, and 608, 609, 620 and 621 map to 620. Any code not listed maps to itself.
	/// Changing a mapping changes which sand_dic and res_dic entries are paired.
	/// </summary>
	public int getCodeID(int _id) {

		switch (_id) {

		case 577:
		case 578:
			return 577;

		case 579:
		case 580:
		case 581:
			return 580;
		case 582:
		case 583:
			return 582;
		case 608:
		case 609:
		case 620:
		case 621:
			return 620;
		case 622:
		case 633:
			return 622;
		case 623:
		case 624:
			return 623;
		case 625:
		case 626:
			return 625;
		case 627:
		case 628:
			return 627;
		case 629:
		case 630:
			return 629;
		case 631:
		case 632:
			return 631;
		case 514:
		case 515:
			return 514;
		case 516:
		case 517:
			return 516;
		case 520:
		case 521:
			return 520;

		case 682:
		case 683:
			return 682;

		case 684:
		case 685:
			return 684;

		case 686:
		case 687:
			return 686;

		case 688:
		case 689:
			return 688;

		case 690:
		case 691:
			return 690;

		case 692:
		case 693:
			return 692;

		case 694:
		case 695:
			return 694;

		case 696:
		case 697:
			return 696;

		case 698:
		case 699:
			return 698;
		case 700:
		case 701:
			return 700;
		case 702:
		case 703:
		case 704:
			return 702;
		case 705:
		case 706:
			return 705;
		case 707:
		case 708:
			return 707;
		case 710:
		case 711:
			return 710;
		case 712:
		case 713:
			return 712;
		case 718:
		case 720:
			return 718;
		case 721:
		case 722:
			return 721;
		case 810:
		case 811:
			return 810;
		case 874:
		case 875:
			return 874;
		case 877:
		case 878:
			return 877;
		case 879:
		case 880:
			return 879;
		case 882:
		case 883:
			return 882;
		case 885:
		case 886:
			return 885;
		case 888:
		case 889:
		case 890:
			return 888;
		case 1003:
		case 1004:
			return 1003;
		case 1258:
		case 1259:
			return 1258;
		case 1260:
		case 1261:
			return 1260;
		case 1389:
		case 1390:
			return 1389;
		case 1322:
		case 1323:
			return 1322;
		case 1324:
		case 1325:
			return 1324;
		case 1328:
		case 1329:
			return 1328;
		case 1130:
		case 1131:
			return 1130;
		case 1132:
		case 1133:
			return 1132;
		case 1134:
		case 1135:
			return 1134;
		case 1136:
		case 1137:
			return 1136;
		case 1138:
		case 1139:
			return 1138;
		case 1140:
		case 1141:
			return 1140;
		case 1142:
		case 1143:
			return 1142;
		case 1144:
		case 1145:
			return 1144;
		case 1146:
		case 1147:
			return 1146;
		case 1148:
		case 1149:
			return 1148;
		case 1156:
		case 1157:
			return 1156;
		case 1158:
		case 1159:
			return 1158;
		case 1160:
		case 1161:
			return 1160;
		case 1193:
		case 1194:
			return 1193;
		case 1195:
		case 1196:
			return 1195;
		case 1197:
		case 1198:
			return 1197;
		case 1199:
		case 1200:
			return 1199;
		case 1201:
		case 1202:
			return 1201;
		case 1205:
		case 1206:
			return 1205;
		case 1442:
		case 1443:
			return 1442;
		case 1461:
		case 1462:
			return 1461;
		case 1463:
		case 1464:
			return 1463;
		case 1466:
		case 1467:
			return 1466;
		case 1468:
		case 1469:
			return 1468;
		case 1470:
		case 1471:
			return 1470;
		case 1472:
		case 1473:
			return 1472;
		case 1474:
		case 1475:
			return 1474;
		case 1476:
		case 1477:
			return 1476;
		case 1478:
		case 1479:
			return 1478;
		case 1480:
		case 1481:
			return 1480;
		case 1482:
		case 1483:
			return 1482;
		case 1484:
		case 1485:
			return 1484;
		case 1486:
		case 1487:
			return 1486;
		case 1488:
		case 1489:
			return 1488;
		case 1491:
		case 1492:
			return 1491;
		case 1493:
		case 1494:
			return 1493;
		case 1495:
		case 1496:
			return 1495;
		case 1497:
		case 1498:
			return 1497;
		case 1499:
		case 1500:
			return 1499;
		case 1501:
		case 1502:
			return 1501;
		case 1653:
		case 1654:
			return 1653;
		case 1655:
		case 1656:
			return 1655;
		case 1657:
		case 1658:
			return 1657;
		case 1659:
		case 1660:
			return 1659;
		case 1589:
		case 1590:
			return 1589;
		case 1592:
		case 1593:
			return 1592;
		case 1781:
		case 1782:
			return 1781;
		case 1783:
		case 1784:
			return 1783;
		case 1718:
		case 1719:
			return 1718;
		case 1845:
		case 1846:
			return 1845;
		case 2000:
		case 2001:
			return 2000;
		case 2100:
		case 2101:
			return 2100;
		case 2114:
		case 2115:
			return 2114;
		default:
			return _id;

		}
	}
}
