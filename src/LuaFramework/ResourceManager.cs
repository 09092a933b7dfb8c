/*
 * Loads asset bundles and the assets, scenes and XML inside them for Lua and C# callers.
 * Initialize reads the manifest; LoadAssetBundle then resolves each bundle name to a file in
 * Util.DataPath or else in the streaming assets folder, loads its manifest dependencies first and
 * caches the bundle, so every loader built on it shares one loaded copy per bundle. Scene loading,
 * the material and sprite helpers and the XML caches all sit on top of LoadAssetBundle and
 * LoadAsset. OnDestroy unloads the cached bundles together with their loaded assets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LuaInterface;

namespace LuaFramework {
    /// <summary>
    /// 资源管理器
    /// </summary>
    public class ResourceManager : Manager {
        /// <summary>
        /// Dependency table read in Initialize; while it is null, LoadDependencies loads nothing.
        /// </summary>
        private AssetBundleManifest manifest;  
        private AssetBundle shared, assetbundle;
        /// <summary>
        /// Loaded bundles keyed by the normalized name, lower case with the .unity3d suffix, e.g.
        /// UI/Login is stored as ui/login.unity3d.
        /// </summary>
        private Dictionary<string, AssetBundle> bundles;
        private Shader[] m_AllShaders;
    

        /// <summary>
        /// Variant suffixes in order of preference for RemapVariantName; a lower index wins.
        /// </summary>
        private string[] m_Variants = { }; 
        /// <summary>
        /// Must run before any bundle is loaded, since LoadAssetBundle reads the bundles dictionary
        /// created here. A manifest bundle present under Util.DataPath takes precedence and is read
        /// into memory; otherwise the copy in streaming assets is loaded from file.
        /// </summary>
        public void Initialize() { 
            byte[] bytes = null;
            string AssetbundlePath = string.Empty;
       
            bundles = new Dictionary<string, AssetBundle>();
            AssetbundlePath = Util.DataPath+"StreamingAssets";
            if (!File.Exists(AssetbundlePath))
            {
                AssetbundlePath = Application.streamingAssetsPath + "/" + "StreamingAssets";
                assetbundle = AssetBundle.LoadFromFile(AssetbundlePath);
         
            }
            else
            {
                bytes = File.ReadAllBytes(AssetbundlePath);
                assetbundle = AssetBundle.LoadFromMemory(bytes);
            }
           
            manifest = assetbundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            // Unload(false) releases the manifest bundle's data but keeps the manifest object
            // already loaded, so later dependency lookups still work.
            assetbundle.Unload(false);
        }


        public string[] GetAssetBundleDependencies(string assetbundleName) {
    
            return  manifest.GetAllDependencies(assetbundleName);
        }

        /// <summary>
        /// The local assetbundle shadows the field. The bundle must load, since its LoadAsset is
        /// called without a check; a missing asset comes back as null.
        /// </summary>
        public T LoadAsset<T>(string abname, string assetname) where T : UnityEngine.Object
        {
            abname = abname.ToLower();
             AssetBundle assetbundle = LoadAssetBundle(abname);
            return assetbundle.LoadAsset<T>(assetname); 
           
        }

        /// <summary>
        /// Loads the asset with the Unity type named by the type string and passes it to func. A
        /// null func or an unknown type name does nothing, so func is not called at all in those
        /// cases.
        /// </summary>
        public void LoadAssetInAB(string abName, string assetName, string type, LuaFunction func)
        {
         
            if (func != null)
            {
              
                switch (type)
                {
                    case "Sprite":
                        func.Call<Sprite>(LoadAsset<Sprite>(abName, assetName));
                        break;
                    case "Texture":
                        func.Call<Texture>(LoadAsset<Texture>(abName, assetName));
                        break;
                    case "AudioClip":
                        func.Call<AudioClip>(LoadAsset<AudioClip>(abName, assetName));
                        break;
                    case "Material":
                        func.Call<Material>(LoadAsset<Material>(abName, assetName));
                        break;
                    case "TextAsset":
                        // Splits on CRLF, CR or LF, with CRLF listed first so it counts as one
                        // break; empty lines are kept, so a, CRLF, CRLF, b gives a, an empty line,
                        // b.
                        string[] data = LoadAsset<TextAsset>(abName, assetName).text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                        func.Call<string[]>(data);
                        break;
                    default:
                            break;
                }
                
              
            }

        }

        /// <summary>
        /// Assets that fail to load are dropped, so the array passed to func can be shorter than
        /// assetNames and its indices need not match.
        /// </summary>
        public void LoadPrefab(string abName, string[] assetNames, LuaFunction func)
        {
            
            abName = abName.ToLower();
            List<UnityEngine.Object> result = new List<UnityEngine.Object>();
            for (int i = 0; i < assetNames.Length; i++)
            {
                UnityEngine.Object assetobj = LoadAsset<UnityEngine.Object>(abName, assetNames[i]);
                if (assetobj != null) { result.Add(assetobj); } 
            }
            if (func != null) func.Call<object>(result.ToArray());  
        }

        public GameObject LoadResourcePrefab(string path)
        {
            return Resources.Load(path) as GameObject;
        }

        /// <summary>
        /// The bundle is loaded before the scene so a scene stored in it can be found by name; func
        /// goes to LoadingGlobal before the synchronous load starts.
        /// </summary>
        public void LoadScene(string abName, string sceneName, LuaFunction func = null)
        {
            abName = abName.ToLower();
            LoadAssetBundle(abName);
            LoadingGlobal.Instance.loadScene(sceneName, func);
            SceneManager.LoadScene(sceneName);
        }

        /// <summary>
        /// Same as LoadScene without a callback.
        /// </summary>
        public void LoadSceneSync(string abName, string sceneName)
        {
            abName = abName.ToLower();
            LoadAssetBundle(abName);
            SceneManager.LoadScene(sceneName);
        }

        /// <summary>
        /// funcall and abNameAsync carry the arguments into the coroutine, which is started by name
        /// and so takes only sceneName; a second call before the coroutine reads them replaces
        /// them.
        /// </summary>
        LuaFunction funcall;
        string abNameAsync = "";
        public void LoadSceneAsync(string abName, string sceneName, LuaFunction func = null)
        {
            funcall = func;
            abNameAsync = abName;
            StartCoroutine("LoadSceneAsyn", sceneName);
        }

        IEnumerator LoadSceneAsyn(string sceneName)
        {
            // Waits one frame before loading the bundle.
            yield return 0;
                       
            LoadAssetBundle(abNameAsync);

            AsyncOperation async = SceneManager.LoadSceneAsync(sceneName);
            // While activation is held back, Unity stops progress at 0.9, so the loop tests for
            // 0.9 instead of waiting for isDone; it leaves right after allowing activation.
            async.allowSceneActivation = false;
            while (!async.isDone)
            {
               
                yield return 0;
                if (async.progress >= 0.9f)
                {
                    //跳转场景
                    async.allowSceneActivation = true;
                    //清除黑屏
                    GL.Clear(false, true, Color.black);
                    yield return 0;
                    GL.Clear(false, true, Color.black);
                    //回调Lua方法
                    if (funcall != null) LoadingGlobal.Instance.loadScene(sceneName, funcall);
                    //关闭协程
                    yield break;
                }
            }
        }

        /// <summary>
        /// 载入素材
        /// </summary>
        public AssetBundle LoadAssetBundle(string abname) {
            // Names are normalized before the cache lookup, so LOGIN, login and login.unity3d all
            // map to the key login.unity3d.
            abname = abname.ToLower();
          

            if (!abname.EndsWith(".unity3d")) {
                abname = abname + ".unity3d";
            }
      

            AssetBundle mybundle = null;
            // On a cache miss the file under Util.DataPath is preferred and the streaming assets
            // copy is the fallback.
            if (!bundles.ContainsKey(abname)) {
                
                string uri = Util.DataPath + abname;
                if (!File.Exists(uri))
                {
                    uri = Application.streamingAssetsPath + "/" + abname;
                }
                Util.LogWarning("LoadFile::>> " + uri);

                // Dependencies are loaded before this bundle, so assets that reference them
                // resolve when they are loaded.
                LoadDependencies(abname);
     
                mybundle = AssetBundle.LoadFromFile(uri);
                // Only a bundle that loaded is cached; a null result is returned as is and the
                // next call tries the file again.
                if(mybundle != null) bundles.Add(abname, mybundle);
              
            } else {
            
                bundles.TryGetValue(abname, out mybundle);
            }
 


            return mybundle;
          
        }

        /// <summary>
        /// 载入依赖
        /// </summary>
        void LoadDependencies(string name) {
            // Without the manifest that Initialize sets, no dependencies are loaded.
            if (manifest == null) {
               return;
            }
                    
            string[] names = GetAssetBundleDependencies(name);
            if (names.Length == 0)
            {
                return;
            }
                
                // Names are remapped to their chosen variant before loading, so the variant bundle
                // is the one loaded and cached.
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = RemapVariantName(names[i]);
                  }

                //加载每一个依赖
                for (int i = 0; i < names.Length; i++)
                {
               
                    LoadAssetBundle(names[i]);
                }
          
        }

        /// <summary>
        /// Picks the variant bundle whose variant comes first in m_Variants, matching on the part
        /// before the first dot: with m_Variants {sd, hd} and bundles char.hd and char.sd, char.hd
        /// maps to char.sd. A name with no variants, or with none listed, comes back unchanged;
        /// with m_Variants empty, every found becomes int.MaxValue, never below bestFit, so the
        /// input is returned.
        /// </summary>
        private string RemapVariantName(string assetBundleName)
        {
         
            string[] bundlesWithVariant = manifest.GetAllAssetBundlesWithVariant();

         
            if (Array.IndexOf(bundlesWithVariant, assetBundleName) < 0)
            {
                return assetBundleName;
            }
          
            string[] split = assetBundleName.Split('.');

            int bestFit = int.MaxValue;
            int bestFitIndex = -1;
            //获取所有具有变体的abName
            for (int i = 0; i < bundlesWithVariant.Length; i++)
            {
                //如果同名
                string[] curSplit = bundlesWithVariant[i].Split('.');
                if (curSplit[0] != split[0])
                    continue;

                //返回相应数据在变体数组中的索引 
                int found = Array.IndexOf(m_Variants, curSplit[1]);

                //如果不存在就不管
                if (found == -1)
                    found = int.MaxValue;

                //如果找到了并且有变体
                if (found < bestFit)
                {
                    bestFit = found;
                    bestFitIndex = i;
                }
            }

            if (bestFitIndex != -1)
                return bundlesWithVariant[bestFitIndex];
            else
                return assetBundleName;
           
        }

        void OnDestroy() {
      
            // The shared bundle and the bundles cached by LoadAssetBundle are unloaded here. The
            // manifest and XML caches are only dereferenced.
            if (shared != null) shared.Unload(true);
            // Unload(true) also destroys every object loaded from these bundles, so sprites and
            // materials taken from them go too.
            if (bundles != null) foreach (AssetBundle ab in bundles.Values) ab.Unload(true);
          
            if (manifest != null)
            {
                manifest = null;
            }
           
            if(xml_Dictionary != null)
            {
                xml_Dictionary = null;
            }
            if (xml_dic != null)
            {
                xml_dic = null;
            }
          
        }


        #region 材质相关
     

        /// <summary>
        /// Loaded on first use and then reused by every later gray or cell call.
        /// </summary>
        private Material GrayMaterial;
        private Material CellMaterial;
        /// <summary>
        /// isText selects the Text component, otherwise Image, and the chosen component must exist
        /// on go.
        /// </summary>
        public void SetGrayMaterial(Transform go, bool isText = false)
        {
            if (GrayMaterial == null)
            {
                GrayMaterial = LoadAsset<Material>("d1_materials","ChangeGray");
            }
            if (isText)
            {
                go.GetComponent<Text>().material = GrayMaterial;
            }
            else
            {
                go.GetComponent<Image>().material = GrayMaterial;
            }
        }

        public void SetCellMaterial(Transform go, bool isText = false)
        {
            if (CellMaterial == null)
            {
                CellMaterial = LoadAsset<Material>("d1_materials", "CellMaterial");
            }
            if (isText)
            {
                go.GetComponent<Text>().material = CellMaterial;
            }
            else
            {
                go.GetComponent<Image>().material = CellMaterial;
            }
        }

        /// <summary>
        /// assetName is the bundle name; the material goes to each of Image, SpriteRenderer and
        /// MeshRenderer that go has.
        /// </summary>
        public void SetMaterial(Transform go, string assetName, string materialName)
        {
            Material comMat = LoadAsset<Material>(assetName, materialName);

            if (go.GetComponent<Image>() != null) { go.GetComponent<Image>().material = comMat; }
            if (go.GetComponent<SpriteRenderer>() != null) { go.GetComponent<SpriteRenderer>().material = comMat; }
            if (go.GetComponent<MeshRenderer>() != null) { go.GetComponent<MeshRenderer>().material = comMat; }
           
            


        }

        /// <summary>
        /// Each camera is found by name or path; its Resources texture is cast to RenderTexture,
        /// and a texture of another type becomes null, which sends that camera's output to the
        /// screen.
        /// </summary>
        public void SetCameraTexture()
        {
            GameObject.Find("AnimalCamera").GetComponent<Camera>().targetTexture = Resources.Load<Texture>("Animal/Animal") as RenderTexture;
            GameObject.Find("PetFightCamera").GetComponent<Camera>().targetTexture = Resources.Load<Texture>("Animal/PetFight") as RenderTexture;
            GameObject.Find("PetShowCamera/CameraRotateCtrl/GameObject/PetCamera").GetComponent<Camera>().targetTexture = Resources.Load<Texture>("Animal/PetShow") as RenderTexture;
        }

        /// <summary>
        /// Loads Animal/ plus rawImageName from Resources, e.g. PetShow gives Animal/PetShow, into
        /// the RawImage on go.
        /// </summary>
        public void SetAnimalRawImage(Transform go,string rawImageName)
        {
            Texture texture = Resources.Load<Texture>("Animal/" + rawImageName);
            go.GetComponent<RawImage>().texture = texture;
        }
      
        #endregion



        /// <summary>
        /// The sprite setters share one pattern: load the sprite from a fixed bundle, or from atlas
        /// in ChangeSprite, and assign it to an Image and to a SpriteRenderer when present; a
        /// sprite that is not found is assigned as null.
        /// </summary>
        public void SetItemImageSprite(Transform go, string imageName)
        {
            Sprite newImage = LoadAsset<Sprite>("icon_atlas", imageName);
            if (go.GetComponent<Image>() != null) { go.GetComponent<Image>().sprite = newImage; }
            if (go.GetComponent<SpriteRenderer>() != null) { go.GetComponent<SpriteRenderer>().sprite = newImage; }
        }

        public void SetButtonImageSprite(Transform go, string imageName)
        {
            Sprite newImage = LoadAsset<Sprite>("c1_common_asset", imageName);
            if (go.GetComponent<Image>() != null) { go.GetComponent<Image>().sprite = newImage; }
            if (go.GetComponent<SpriteRenderer>() != null) { go.GetComponent<SpriteRenderer>().sprite = newImage; }
        }

        public void SetRechargeImageSprite(Transform go, string imageName)
        {
        }

        
        public void ChangeLockBtnSprite(Transform go, string imageName)
        {
            Sprite newImage = LoadAsset<Sprite>("unlock_atlas", imageName);
            if (go.GetComponent<Image>() != null) { go.GetComponent<Image>().sprite = newImage; }
            if (go.GetComponent<SpriteRenderer>() != null) { go.GetComponent<SpriteRenderer>().sprite = newImage; }
        }

        public void ChangeFamilySprite(Transform go, string imageName)
        {
            Sprite newImage = LoadAsset<Sprite>("family_atlas", imageName);
            if (go.GetComponent<Image>() != null) { go.GetComponent<Image>().sprite = newImage; }
            if (go.GetComponent<SpriteRenderer>() != null) { go.GetComponent<SpriteRenderer>().sprite = newImage; }
        }



        public void ChangeLandProductSprite(Transform go, string imageName)
        {
            Sprite newImage = LoadAsset<Sprite>("land_atlas", imageName);
            if (go.GetComponent<Image>() != null) { go.GetComponent<Image>().sprite = newImage; }
            if (go.GetComponent<SpriteRenderer>() != null) { go.GetComponent<SpriteRenderer>().sprite = newImage; }
        }

        public void ChangeSprite(Transform go, string atlas, string imageName)
        {
            Sprite newImage = LoadAsset<Sprite>(atlas, imageName);
            if (go.GetComponent<Image>() != null) { go.GetComponent<Image>().sprite = newImage; }
            if (go.GetComponent<SpriteRenderer>() != null) { go.GetComponent<SpriteRenderer>().sprite = newImage; }
        }

        Texture2D m_Tex;
        string texname;
       
        void LoadFromFile(string path) {
            m_Tex = Resources.Load<Texture2D>(path);
        }


        /// <summary>
        /// 读取本地图片
        /// </summary>
        byte[] ReadPNG(string path)
        {
            // Reads the whole file into a buffer sized from the stream length.
            FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
            fileStream.Seek(0, SeekOrigin.Begin);
            byte[] bytes = new byte[fileStream.Length];
            fileStream.Read(bytes, 0, (int)fileStream.Length);
            //释放文件读取流
            fileStream.Close();
            fileStream.Dispose();
            fileStream = null;
            return bytes;
        }


        /// <summary>
        /// Two-level cache of parsed XML root elements, keyed by bundle name and then asset name,
        /// so each asset is parsed once.
        /// </summary>
        Dictionary<string, Dictionary<string, XmlNode>> xml_Dictionary = new Dictionary<string, Dictionary<string, XmlNode>>();
        /// <summary>
        /// On a miss the TextAsset is parsed with XmlResolver set to null, so external entities and
        /// DTDs are not fetched, and its document element is stored. Both branches leave the entry
        /// present, so the final lookup finds it.
        /// </summary>
        public XmlNode LoadXmlStr(string bundleName, string xmlName)
        {
            if(!xml_Dictionary.ContainsKey(bundleName))
            {
                Dictionary<string, XmlNode> xml_data = new Dictionary<string, XmlNode>();
                AssetBundle ab = LoadAssetBundle(bundleName);
                TextAsset xmlObj = (TextAsset)(ab.LoadAsset(xmlName));
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlObj.text);
                XmlElement xmlElement = xmlDoc.DocumentElement;
                xml_data.Add(xmlName, xmlElement);
                xml_Dictionary.Add(bundleName, xml_data);
            }
            else
            {
                //当字典xml_Dictionary已经有对应bundleName的字典类型数据
                Dictionary<string, XmlNode> xml_data = xml_Dictionary[bundleName];

                if (!xml_data.ContainsKey(xmlName))
                {
                    AssetBundle ab = LoadAssetBundle(bundleName);
                    TextAsset xmlObj = (TextAsset)(ab.LoadAsset(xmlName));
                    XmlDocument xmlDoc = new XmlDocument();//解析字符串
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(xmlObj.text);
                    XmlElement xmlElement = xmlDoc.DocumentElement;
                    xml_data.Add(xmlName, xmlElement);
                }
            }
            return xml_Dictionary[bundleName][xmlName];

        }
      
        /// <summary>
        /// Separate cache for the fixed bundle b0_xml_asset, keyed by asset name only; an asset
        /// read through both overloads is parsed twice and yields distinct nodes.
        /// </summary>
        Dictionary<string, XmlNode> xml_dic = new Dictionary<string, XmlNode>();
        public XmlNode LoadXmlStr(string xmlName)
        {
            if (!xml_dic.ContainsKey(xmlName))
            {
                AssetBundle ab = LoadAssetBundle("b0_xml_asset");
                TextAsset xmlObj = (TextAsset)(ab.LoadAsset(xmlName));
                XmlDocument xmlDoc = new XmlDocument();//解析字符串
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlObj.text);
                XmlElement xmlElement = xmlDoc.DocumentElement;
                xml_dic.Add(xmlName, xmlElement);
            }
          
            return xml_dic[xmlName];
          

        }

        public void LoadShaders()
        {
           
        }
        
    }
}
