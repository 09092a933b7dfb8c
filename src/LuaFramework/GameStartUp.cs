/*
 * 新增，游戏启动器,微信登录，游客登录
 * 
 */
using System;
using UnityEngine.UI;
using DG.Tweening;
using LuaFramework;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Start-up and login screen controller. It animates the loading bar and text, wires the login,
    /// server-select and network-error buttons, and reacts in Update once
    /// AppConst.LoadLuaEnvironment is raised: it either logs in automatically with the saved login
    /// type or shows the login panel. Login actions are handed to the Lua "Game" module through
    /// Util.CallMethod.
    /// </summary>
    public class GameStartUp : MonoBehaviour
    {
        /// <summary>
        /// Filled in Awake with the nine images ImgGroup/0 to ImgGroup/8; LoadingAnim cycles
        /// through them using crtIndex.
        /// </summary>
        private List<Image> loadingList = new List<Image>();
        /// <summary>
        /// Suffixes chosen by crtDotIndex, which cycles 0, 1, 2.
        /// </summary>
        private string[] dotArr = new string[3] { ".", "..", "..." };
        private int warnMsgNumber = 1;
        /// <summary>
        /// Set in Awake, so it refers to the most recently woken instance.
        /// </summary>
        public static GameStartUp Instance;
        public Text txt;
        public Button WeChatLogin;
        public Button AppleLogin;
        public Button GuestBtn;
        public GameObject LoginObj;
        public GameObject selectServerPanel;
        public Dropdown dropDown;
        public Button selctServerMaskBtn;
        public Button NetErrorBtn;
        private Text loadingTxt;
        private bool isShowAd = true;
        private GameObject LoadAnimObj;
        /// <summary>
        /// Counts down in Update. The initial 3 s also applies at start-up, but the error button
        /// only appears if ShowNetworkInfo has set isShowNetworkInfo.
        /// </summary>
        private float waitingTime = 3f;	//网络请求显示时间
        private const int sliderSpeed = 100; // 进度条速度
        float warnMsgTime = 0;
        bool is_warnMsg = false;
        int reconnectionTime = 0;     // 重连次数
        /// <summary>
        /// While positive, Update counts it down and re-enables the WeChatLogin and AppleLogin
        /// buttons when it runs out.
        /// </summary>
        private float resetTime = 0; //重置按钮设置过超时时间
        private bool isShowNetworkInfo; // 是否正在请求服务器
        private int crtIndex;   // 加载条播放动画下标
        private int crtDotIndex;    // 加载文字省略号播放下标

        void Awake()
        {
            Instance = this;
            AppConst.isGameing = false;
            // Each child ImgGroup/0 to ImgGroup/8 must exist; Find returns null otherwise and
            // GetComponent on it fails.
            for (int i = 0; i < 9; i++)
            {
                loadingList.Add(this.transform.Find("LoadingPanel/Load/ImgGroup/" + i).GetComponent<Image>());
            }
            loadingTxt = transform.Find("LoadingPanel/Load/Text").GetComponent<Text>();
            LoadAnimObj = transform.Find("LoadingPanel/Load").gameObject;
            StartCoroutine(LoadingAnim());
            StartCoroutine(LoadingTxtAnim());
        }

        /// <summary>
        /// Shows the opening ad at most once per instance: only when the "ShowKaiPing" pref is
        /// non-zero and "ServiceShowAd" is 1. A zero "ShowKaiPing" clears isShowAd, so this
        /// instance never shows it afterwards.
        /// </summary>
        public void SHowKaiPing()
        {
            if (PlayerPrefs.GetInt("ShowKaiPing", 0) == 0)
            {
                isShowAd = false;
            }

            if (PlayerPrefs.GetInt("ShowKaiPing", 0) != 0)
            {
                if (PlayerPrefs.GetInt("ServiceShowAd", 0) == 1 && isShowAd)
                {
                    isShowAd = false;
                    SDKManager.m_instance.ShowKaiPingAD();
                }
            }
        }
        /// <summary>
        /// Switches the loading view to the server-request text for 3 s, after which Update shows
        /// NetErrorBtn. StopAllCoroutines ends the running text loop before the animations restart
        /// from index 0.
        /// </summary>
        public void ShowNetworkInfo()
        {
            isShowNetworkInfo = true;
            LoadAnimObj.SetActive(true);
            waitingTime = 3;    // 显示3秒
            crtIndex = 0;
            crtDotIndex = 0;
            StopAllCoroutines();
            StartCoroutine(LoadingAnim());
            StartCoroutine(LoadingNetInfoAnim());
        }

        /// <summary>
        /// Self-restarting loop. Every 0.3 s it tweens the current image to one colour, snaps it to
        /// a lighter one when the tween completes, then advances crtIndex, wrapping 8 back to 0.
        /// </summary>
        IEnumerator LoadingAnim()
		{
            if (loadingList.Count > 0)
            {
                // The index is copied into a local so the completion callback colours the same
                // image even after crtIndex has advanced.
                int index = crtIndex;
                loadingList[index].DOColor(new Color(0.6f, 0.917f, 0.87f), 0.3f).OnComplete(() => {
                    loadingList[index].color = new Color(0.89f, 0.97f, 0.96f);
                });
                yield return new WaitForSeconds(0.3f);
                crtIndex++;
                crtIndex = crtIndex > 8 ? 0 : crtIndex;
                StartCoroutine(LoadingAnim());
            }
        }

        /// <summary>
        /// Same pattern as LoadingAnim, with a 0.4 s step over the three dot suffixes. Each run
        /// starts a fresh coroutine, and the loop only ends through StopAllCoroutines.
        /// </summary>
        IEnumerator LoadingTxtAnim()
        {
            loadingTxt.text = "加载中" + dotArr[crtDotIndex];
            yield return new WaitForSeconds(0.4f);
            crtDotIndex++;
            crtDotIndex = crtDotIndex > 2 ? 0 : crtDotIndex;
            StartCoroutine(LoadingTxtAnim());
        }

        /// <summary>
        /// 请求服务器动画
        /// </summary>
        IEnumerator LoadingNetInfoAnim()
        {
            loadingTxt.text = "服务器请求中" + dotArr[crtDotIndex];
            yield return new WaitForSeconds(0.4f);
            crtDotIndex++;
            crtDotIndex = crtDotIndex > 2 ? 0 : crtDotIndex;
            StartCoroutine(LoadingNetInfoAnim());
        }

        void Start()
        {
            SHowKaiPing();
            WeChatLogin.onClick.AddListener(() => {
                WeChatLogin.interactable = false;
                // Update re-enables the button 2 s later, guarding against repeated taps during
                // login.
                resetTime = 2;

                // Login type 0 is read back in Update on a later start to choose the WX path.
                PlayerPrefs.SetInt("Sudoku_loginType", 0);
                CheckPointManager mgr = LuaHelper.GetCheckPointManager();
                mgr.AddPointData("A9");
                Debug.Log("Soduku===============>登录微信按钮点击");
                Util.CallMethod("Game", "OnInitOK_WX");
                is_warnMsg = true;//微信登录的时候做保护
                reconnectionTime = 0;
            });

            selctServerMaskBtn.onClick.AddListener(() => {
                selectServerPanel.SetActive(false);
            });
            
            AppleLogin.onClick.AddListener(() => {
                AppleLogin.interactable = false;
                resetTime = 2;

                Debug.Log("AppleLogin===========>Clicked");
                is_warnMsg = true;
                LoginObj.SetActive(false);
                reconnectionTime = 0;
            });

            // Guest login records type 1, which Update later uses to log in as guest
            // automatically.
            GuestBtn.onClick.AddListener(() => {
                PlayerPrefs.SetInt("Sudoku_loginType", 1);
                Util.CallMethod("Game", "OnInitOK_Guest");
                is_warnMsg = true;

                LoginObj.SetActive(false);
                reconnectionTime = 0;
            });
            
            // Leaves the network-error state by showing the login panel again and hiding the
            // loading animation.
            NetErrorBtn.onClick.AddListener(() => {
                NetErrorBtn.gameObject.SetActive(false);
                ShowLogin();
                LoadAnimObj.SetActive(false);
            });
           
            // The chosen dropdown index is saved as the "SudokuServer" pref.
            dropDown.onValueChanged.AddListener(DropdownResult);

            SDKManager.m_instance.GetIMEI();
        }
        IEnumerator SetButtonStatus()
        {
            yield return new WaitForSeconds(1.5f);
            WeChatLogin.interactable = true;
            AppleLogin.interactable = true;
        }

        void DropdownResult(int value)
        {
            PlayerPrefs.SetInt("SudokuServer", value);
        }
        public void HideLoginBtn()
        {
            LoginObj.SetActive(false);
            is_warnMsg = false;
        }
        /// <summary>
        /// Logs in automatically via the WX path only when _id is not 1, the package state is not
        /// 3, and a uid greater than 0 is saved.
        /// </summary>
        public void setHideWXLoginBtn(int _id)
        {
            int packageState = Util.GetPackageState();

            if (_id != 1 && (packageState != 3) && (PlayerPrefs.GetInt("sy_sudoku_uid") > 0))
            {
                PlayerPrefs.SetInt("sy_sudoku_isWx", 0);
                Util.CallMethod("Game", "OnInitOK_WX");
                is_warnMsg = true;//微信登录的时候做保护

                LoginObj.SetActive(false);
                reconnectionTime = 0;
            }
        }
        public void StartLogin()
        {
			CheckPointManager mgr = LuaHelper.GetCheckPointManager();
			mgr.AddPointData("A8");
			LoadAnimObj.SetActive(false);
            LoginObj.SetActive(true);
            // Slides the login panel to local Y -560 over 0.2 s.
            LoginObj.transform.DOLocalMoveY(-560, 0.2f);

            // Flag "1" shows only the guest button. Otherwise WX is shown, and guest appears too
            // only when the package state is 2.
            if (PlayerPrefs.GetString("SudoVersionFlag") == "1")
            {
                GuestBtn.gameObject.SetActive(true);
                WeChatLogin.gameObject.SetActive(false);
            }
            else
            {
                GuestBtn.gameObject.SetActive(Util.GetPackageState() == 2);
                WeChatLogin.gameObject.SetActive(true);
            }

            LoginObj.SetActive(true);
        }
        public void StartLoginCommon()
        {
        }
        public void StartLogin233(string msg)
        {
        }

        public void ImmediateLogin()
        {
            LoginObj.SetActive(false);
            // A missing "sy_sudoku_isWx" key reads as 0, so the WX path is the default.
            if (PlayerPrefs.GetInt("sy_sudoku_isWx") == 0)
            {
                Util.CallMethod("Game", "OnInitOK_WX");
                return;
            }

            Util.CallMethod("Game", "OnInitOK_Guest");
        }

        /// <summary>
        /// Type 1 offers only quitting. Confirming clears all bundles first; cancelling just quits.
        /// Type 2 re-initialises ResourceManager and, when a url is given, starts an APK update
        /// with it and the version.
        /// </summary>
        public void ExigenStop(int type, string url = null, string version = null)
        {
            Util.Log("ExigenStop 处理异常情况,type="+ type+ "url"+ url);

            if (type == 1)
            {
                if (Application.internetReachability == NetworkReachability.NotReachable)
                {
                    WarnBoxPanel.Instance.showCSWarnBox("更新提示", "当前无网络连接，请检查网络状态，点击确定退出游戏", true,
                        () =>
                        {
                            Util.ClearupAllBundles();
                            Application.Quit();
                        },
                        () =>
                        {
                            Application.Quit();
                        });
                }else
                {
                    WarnBoxPanel.Instance.showCSWarnBox("更新提示", "更新错误，点击确定退出游戏", true,
                        () =>
                        {
                            Util.ClearupAllBundles();
                            Application.Quit();
                        },
                        () =>
                        {
                            Application.Quit();
                        });
                }
                
            }
            if (type == 2)
            {
                AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").Initialize();
                if (!string.IsNullOrEmpty(url))
                    gameObject.AddComponent<AndroidUpdateUtil>().StartUpdaAPK(url, version);
            }

        }

        /// <summary>
        /// Asks the current Android activity for GetFreeDiskSpace through the Java bridge. If the
        /// call throws, for example off Android, the error is logged and 1024 is returned instead.
        /// </summary>
        public float CheckMemory()
        {
            try
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                return jc.GetStatic<AndroidJavaObject>("currentActivity").CallStatic<long>("GetFreeDiskSpace");
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
            }
            return 1024;
        }

        public void OpenAppStore(string url)
        {
            Application.OpenURL(url);
        }
        
        private void ShowLogin()
        {
            LoginObj.SetActive(true);
            if (PlayerPrefs.GetString("SudoVersionFlag") == "1")
            {
                GuestBtn.gameObject.SetActive(true);
                WeChatLogin.gameObject.SetActive(false);
            }
            else
            {
                GuestBtn.gameObject.SetActive(Util.GetPackageState() == 2);
                WeChatLogin.gameObject.SetActive(true);
            }
            
            LoginObj.SetActive(true);
        }

        public void AppleLoginState()
        {
            if (PlayerPrefs.GetString("SudoVersionFlag") == "1")
            {
                GuestBtn.gameObject.SetActive(true);
                WeChatLogin.gameObject.SetActive(false);
            }
            else
            {
                GuestBtn.gameObject.SetActive(Util.GetPackageState() == 2);
                WeChatLogin.gameObject.SetActive(true);
            }
            LoginObj.SetActive(true);
        }
        
        void Update()
        {
            //show network info 
            if (waitingTime >0)
            {
                // While the countdown runs, nothing else in this block happens.
                waitingTime -= Time.deltaTime;
            }
            else if (isShowNetworkInfo)
            {
                NetErrorBtn.gameObject.SetActive(true);
                isShowNetworkInfo = false;
                // Returning here skips the Lua and button checks for this one frame only.
                return;
            }
            // for lua 
            if (AppConst.LoadLuaEnvironment)
            {
                LoadAnimObj.SetActive(false);

                // Clearing the flag makes the branch below run once for each time it is raised.
                AppConst.LoadLuaEnvironment = false;
                // A saved uid greater than 0 means an earlier login. The saved type then picks
                // guest (1) or WX (anything else) with no panel shown.
                if (PlayerPrefs.GetInt("sy_sudoku_uid") > 0)
				{
					LoginObj.SetActive(false);
					selectServerPanel.SetActive(false);

					if (PlayerPrefs.GetInt("Sudoku_loginType") == 1)
						Util.CallMethod("Game", "OnInitOK_Guest");
					else
					{
						CheckPointManager mgr = LuaHelper.GetCheckPointManager();
						mgr.AddPointData("B5");
						Util.CallMethod("Game", "OnInitOK_WX");
					}
				}
				else
				{
					LoginObj.SetActive(true);
					// The server selector is shown only for package state 3.
					selectServerPanel.SetActive(Util.GetPackageState() == 3);

					if (PlayerPrefs.GetString("SudoVersionFlag") == "1")
					{
						GuestBtn.gameObject.SetActive(true);
						WeChatLogin.gameObject.SetActive(false);
					}
					else
					{
						GuestBtn.gameObject.SetActive(Util.GetPackageState() == 2);
						WeChatLogin.gameObject.SetActive(true);
					}

					LoginObj.SetActive(true);
					LoginObj.transform.DOMoveY(0, 0.2f);
				}
			}

            if (resetTime > 0) 
            {
                resetTime -= Time.deltaTime;
                if (resetTime <= 0)
                {
                    // Re-arming to 2 makes this repeat every 2 s rather than stop. For example, a
                    // tap sets 2 s, and after 2 s both buttons are re-enabled and the countdown
                    // starts again.
                    resetTime = 2;

                    if (!WeChatLogin.IsInteractable())
                    {
                        WeChatLogin.interactable = true;
                    }
                    if (!AppleLogin.IsInteractable())
                    {
                        AppleLogin.interactable = true;
                    }
                }

            }
        }
    }
}
