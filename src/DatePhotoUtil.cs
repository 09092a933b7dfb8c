/*
 * Loads a photo from local storage into a Texture2D, shows it on the showPhotoImg Image, and can
 * upload that same texture as a JPEG. Each result is reported to Lua's PlayerInfoMisCtrl. Instance
 * is set in Awake. texture and img_namestr are shared between loading and uploading, so
 * setUpLoadPng must run only after a load has succeeded.
 */
using UnityEngine;
using System.Collections;
using LuaFramework;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using System;
using System.Collections.Generic;

public class DatePhotoUtil : MonoBehaviour {

    public static DatePhotoUtil Instance;
    Texture2D texture;

    public GameObject showPhotoImg;
    string img_namestr;
    string m_ImageUpDownURL;
    int m_uid;
    int m_index;
    string m_sign;

    void Awake()
    {
        Instance = this;
    }

	// Update is called once per frame
	void Update () {
	
	}


	//调取lua 回调接口
	public void onImagePath(string imageName)
	{
		print("调取DatePhotoUtil");
		// Names containing "Fail" are ignored and leave the current photo unchanged.
		if(imageName.Contains("Fail")==false)
		{
		img_namestr=imageName;
        string _url = "file://" + Util.DataPath + "PhotoImg/" + imageName;

        StartCoroutine(LoadTexture(_url));
		}
	}
	

	void Message(string filenName)
	{
		string _url = "file://" + Application.persistentDataPath +"/"+ filenName;

		img_namestr=filenName;

		StartCoroutine(LoadTexture(_url));
	}


	IEnumerator LoadTexture(string path)
	{
		using WWW www = new WWW(path);  
		yield return www;
		// On an error the previous texture is kept, so a later upload still sends the last good
		// photo.
		if (!string.IsNullOrEmpty(www.error)) yield break;   //图片不存在或读取失败

		// The old texture is released before being replaced, so repeated loads do not pile up
		// textures.
		Destroy(texture);   //上一张照片
		texture=www.texture;

		SetShowPhotoToImage(showPhotoImg);
	}


	public void SetShowPhotoToImage(GameObject _go)
	{
        _go.GetComponent<Image>().sprite = Util.CreateSprite(texture);
        Util.CallMethod("PlayerInfoMisCtrl", "OnChangePhotoImg");
	}


	public void setUpLoadPng(string _url, int _uid, int _id, string _sign)
	{ 
		m_ImageUpDownURL=_url; 
		m_uid=_uid; 
		m_index = _id; 
		m_sign = _sign; 
		StartCoroutine(_UploadPNG());
	}

	IEnumerator _UploadPNG()
	{	
		// Re-encodes whatever texture was last loaded, under the file name stored by the last
		// load.
		byte[] bytes = texture.EncodeToJPG();
		WWWForm form = new WWWForm();

		 form.AddField("uid",m_uid);
		 form.AddField("index",m_index); 
		 form.AddField("sig",m_sign); 
		 form.AddBinaryData("avatarPicture", bytes, img_namestr, "image/jpg");

		WWW w = new WWW(m_ImageUpDownURL, form);
		yield return w;
		if (!string.IsNullOrEmpty(w.error))
		{
			print(w.error);
		}
        else
        {
            Dictionary<string, object> res = (Dictionary<string, object>)MiniJson.JsonDecode(w.text);
            // A status of 0 passes the index as a string along with the URL. Any other status
            // triggers UploadPNG instead.
            if ((long)res["status"] == 0)
            {
                long index = (long)res["index"];
                string url = (string)res["url"];
                Util.CallMethod("PlayerInfoMisCtrl", "UploadFinishPNG", index + "", url);
            }
            else
            {
                Util.CallMethod("PlayerInfoMisCtrl", "UploadPNG");
            }
        }
	}
}
