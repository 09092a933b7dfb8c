/*
 * Wraps particle effects for Lua: trail effects go through a TrailEffectMgr found on the
 * ParticalContainer object, and other effects are instantiated from Resources prefabs.
 * GetTrailEffect must run before SetEffectState or CreateTrailEffect, since both use the temMgr it
 * sets.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

namespace LuaFramework {
    public class ParticleManager : Manager {
        private TrailEffectMgr temMgr;
        /// <summary>
        /// Looks the container up only while temMgr is null; later calls reuse it.
        /// </summary>
        public void GetTrailEffect() {
            if (temMgr == null)
            { 
                GameObject goMgr = GameObject.Find("ParticalContainer");
                temMgr = goMgr.GetComponent<TrailEffectMgr>();
            }
        }

        public void SetEffectState()
        {
            temMgr.SetEffectState();
        }

        public void CreateTrailEffect( float speed,
               Vector3 startPos,
               Vector3 midPos,
               Vector3 endPos)
        {
            temMgr.CreateEffect(speed, startPos, midPos, endPos);
        }

        //创建特效
        public GameObject Create(string package, string id) {


            // Loads from the Resources path package/id, e.g. fx and hit give fx/hit; a missing
            // prefab yields null.
            UnityEngine.Object prefab = Resources.Load(package + "/" + id);
            GameObject asset = prefab == null ? null : (GameObject)Instantiate(prefab);


            if (asset != null) {
                asset.SetActive(true);
                return asset;
            }
            return null;
        }

        //移除特效
        public void Remove(GameObject obj) {
            if (obj == null) {
                return;
            }
            // DestroyImmediate removes the object at once rather than at the end of the frame.
            DestroyImmediate(obj);
        }

        //添加特效
        public GameObject Add(string package, string id) {
            GameObject go = Create(package, id);
            if (go != null) {
                // Added effects follow the main camera, placed at its origin.
                go.transform.SetParent(Camera.main.transform);
                go.transform.localPosition = Vector3.zero;
                return go;
            }
            return null;
        }
    }
}
