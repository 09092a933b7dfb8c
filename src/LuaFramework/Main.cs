/*
 * Starts the framework through AppFacade on Start, then checks each frame for Escape or Home
 * presses to offer an exit confirmation. Focus gain triggers Util.EnterGameTriggerPush. Pause and
 * resume are forwarded to the Lua "PlayerModel" as codes 101 and 100, but only once a user id is
 * set.
 */
using UnityEngine;
using LuaFramework;
using UnityEngine.Purchasing;

namespace LuaFramework
{
    public class Main : MonoBehaviour {

        void Start() {
            AppFacade.Instance.StartUp();
        }

        void Update()
        {
            EixtDetection();
        }

        bool isPause = false;
        bool isFocus = false;
        int oldTime = DateTimeUtil.GetNowInt();
        float time_Focus = 0;

        int newTime = 0;

        float firstPressTime = 0;
        bool is_timing = false;

        /// <summary>
        /// A press starts a 4 s window, and a second press inside it opens the exit confirmation.
        /// For example, presses at 10 s and 13 s open the box (3 ≤ 4), while presses at 10 s and 15
        /// s just restart the window at 15 s.
        /// </summary>
        public void EixtDetection()
        {
            if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
            {          
                if(!is_timing)
                {
                    firstPressTime = Time.time;
                    is_timing = true;
                }
                else
                {
                    if(Time.time - firstPressTime <= 4)
                    {
                        WarnBoxPanel.Instance.showCSWarnBox("提示", "是否退出游戏？", true,
                            () =>
                            {
                                // The Lua side is notified before the application quits.
                                Util.CallMethod("PlayerModel", "OnExitGameForNotify");
                                Application.Quit();
                            },
                           () =>
                           {
                               // Cancelling resets the window, so the next press starts counting
                               // again.
                               firstPressTime = 0;
                               is_timing = false;
                           }, true);
                    }
                    else
                    {
                        firstPressTime = Time.time;
                    }
                }
            }
        }

        void OnEnable()
        {
            isPause = false;
            isFocus = false;
        }

        void OnApplicationQuit()
        {

        }

        void OnApplicationFocus(bool hasFocus)
        {
            isFocus = hasFocus;
            if (hasFocus)
                Util.EnterGameTriggerPush();
            
        }

        /// <summary>
        /// Resuming sends 100 and pausing sends 101 to PlayerModel.SoketDisconnect; with an empty
        /// AppConst.UserId nothing is sent.
        /// </summary>
        void OnApplicationPause(bool pauseStatus)
        {
            isPause = pauseStatus;
            if (!isPause)
            {
                if(!string.IsNullOrEmpty(AppConst.UserId))
                {
                    Util.CallMethod("PlayerModel", "SoketDisconnect", 100);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(AppConst.UserId))
                {
                    Util.CallMethod("PlayerModel", "SoketDisconnect", 101);
                }
            }
        }
    }
}
