/*
 * Creates, closes and captures UI panels under one canvas for Lua callers. Panels are instantiated
 * from asset bundle prefabs, stretched to fill the canvas that the cached Parent property finds,
 * given a LuaBehaviour and handed to a Lua callback. The two capture paths run as coroutines that
 * wait for the end of the frame, read screen pixels into a texture, save it as PNG and pass the
 * texture to a Lua function.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

namespace LuaFramework {
    public class PanelManager : Manager {

        private Transform parent;
        /// <summary>
        /// Resolves the canvas lazily: an object tagged MainCanvas wins, otherwise the object named
        /// Canvas is used, and the result is kept in parent so later reads skip the scene search. A
        /// destroyed canvas compares equal to null in Unity, so the search runs again once the old
        /// canvas is gone.
        /// </summary>
        Transform Parent {
            get {
                if (parent == null) {
                    GameObject obj = GameObject.FindWithTag("MainCanvas");
                    if (obj != null) {
                        parent = obj.transform;
                    } else {
                        parent = GameObject.Find("Canvas").transform;
                    }
                    
                }
                return parent;
            }
        }

        /// <summary>
        /// A panel is identified by name plus the suffix Panel, e.g. Login gives LoginPanel, which
        /// is both the prefab asset name in bundle abname and the child name under Parent. If that
        /// child already exists the call returns without creating a second copy or calling func,
        /// and a missing prefab also returns silently.
        /// </summary>
        public void CreatePanel(string abname, string name, LuaFunction func = null) {
            string panelName = name + "Panel";
            if (Parent.Find(panelName) != null) {
                return;
            }
    
            GameObject prefab = ResManager.LoadAsset<GameObject>(abname, panelName);
            if (prefab == null) { return; }

            GameObject go = GameObject.Instantiate(prefab);
            go.name = panelName;
            go.layer = LayerMask.NameToLayer("Default");
            go.transform.SetParent(Parent);
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;
         
            // Zero offsets on both corners make the RectTransform fill its parent exactly when the
            // prefab's anchors are stretched.
            go.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
            go.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
            // LuaBehaviour is added before func runs, so the callback receives the panel with the
            // component already attached.
            go.AddComponent<LuaBehaviour>();
            if (func != null)
            {
                func.Call<GameObject>(go);
            }
            Debug.LogWarning("CreatePanel::>> " + name + " " + prefab);
        }

        /// <summary>
        /// The last four characters of name are replaced by Panel: LoginCtrl (9 characters) keeps
        /// Login and gives LoginPanel. The panel must exist under Parent, since the Find result is
        /// dereferenced directly.
        /// </summary>
        public void ClosePanel(string name) {
            var panelName = name.Substring(0, name.Length - 4) + "Panel";
            UnityEngine.Object.Destroy(Parent.Find(panelName).gameObject);
        }



        /// <summary>
        /// Starts the full-screen capture coroutine; fun receives the texture and must not be null.
        /// </summary>
        public void CaptureScreen(RectTransform rect, LuaFunction fun) {
            StartCoroutine(StartCaptureScreen(rect, fun));
        }

        IEnumerator StartCaptureScreen(RectTransform rect, LuaFunction fun) {
          
            // ReadPixels reads the current render target, so the capture waits until the frame has
            // finished rendering, and waits one more frame end once rect is found to be non-null.
            yield return new WaitForEndOfFrame();

            if (rect) {
                yield return new WaitForEndOfFrame();
                 Texture2D texture =CaptureScreen(rect);
               
                    if (texture)
                    {
                      
                     
                        fun.Call<Texture2D>(texture);

                 }
                 
            }
        }

        /// <summary>
        /// Copies the whole screen into an RGB24 texture without mipmaps, writes it as
        /// ScreenShot.png under Application.dataPath, replacing any earlier file, and returns the
        /// texture.
        /// </summary>
        Texture2D CaptureScreen(RectTransform rect) {


            
            Texture2D texture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            texture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            texture.Apply();
            byte[] img = texture.EncodeToPNG();          
            File.WriteAllBytes(Application.dataPath + "/ScreenShot.png", img);
             return texture;
        }

        /// <summary>
        /// Captures only the screen area between the StartPos and EndPos children of rect and saves
        /// it under Util.DataPath as filepath plus .png.
        /// </summary>
        public void CaptureScreenUI(RectTransform rect, string filepath, LuaFunction fun) {
            StartCoroutine(StartCaptureScreenUI(rect, filepath, fun));
        }

        IEnumerator StartCaptureScreenUI(RectTransform rect,String filepath, LuaFunction fun)
        {

            yield return new WaitForEndOfFrame();

     
            if (rect)
            {
           
                Texture2D texture = CaptureScreenUI(rect,filepath);

                if (texture)
                {

                    fun.Call<Texture2D>(texture);
                    
                }
             

            }
        }
        
        /// <summary>
        /// Both corner markers are projected through the camera named UICamera into screen pixels,
        /// which start at the bottom left, so EndPos must lie above and right of StartPos for a
        /// positive size: start (100,200) and end (500,450) give offset (400,250), a 400x250
        /// texture read from x 100, y 200.
        /// </summary>
        Texture2D CaptureScreenUI(RectTransform rect,String filepath)
        {
            
           
            //获得起始坐标和结束坐标
            GameObject EndPos = rect.transform.Find("EndPos").gameObject;
            GameObject StartPos = rect.transform.Find("StartPos").gameObject;
            //  把坐标从世界空间转换到屏幕坐标点
            Vector3 startpos = GameObject.Find("UICamera").GetComponent<Camera>().WorldToScreenPoint(StartPos.transform.position);
            // 计算出点到点宽高
            Vector3 offset = GameObject.Find("UICamera").GetComponent<Camera>().WorldToScreenPoint(EndPos.transform.position) - startpos;
          
            
            // Width and height are truncated to whole pixels, so an offset of 400.7 gives 400.
            Texture2D texture = new Texture2D((int)offset.x, (int)offset.y, TextureFormat.RGB24, false);

            Debug.Log("offset.x = "+ offset.x+ "   offset.y = "+ offset.y);
            texture.ReadPixels(new Rect(startpos.x, startpos.y, offset.x, offset.y), 0, 0);
            texture.Apply();
            byte[] img = texture.EncodeToPNG();
            string path = Util.DataPath + filepath+".png";
       
            // Util.CreatFile receives the encoded bytes and the full path, e.g. filepath share
            // gives Util.DataPath plus share.png.
            Util.CreatFile(img, path, true);
            return texture;

        }

    }




}
