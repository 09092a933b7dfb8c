/*
 * Shows a full-screen loading overlay: nine images are highlighted one after another in a loop,
 * and an optional message can sit under them. On first use the Instance getter builds the panel
 * from an asset bundle under the object named Canvas. Awake then caches the child images and the
 * text and starts the loop. Callers show or hide the overlay through ShowLoadingMessage or
 * SetAnimationActive, and hiding it stops every coroutine on the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LuaFramework;

public class HttpLoading : MonoBehaviour {

	private List<Image> loadingList = new List<Image>();

	private static HttpLoading m_instance;
	public static HttpLoading Instance {
		get {
			if (m_instance == null) {
				GameObject _panel = null;
				// _panel was set to null just above, so this branch always runs and the first
				// access always instantiates a new panel.
				if (_panel == null) {
					_panel = Instantiate(AppFacade.Instance.GetManager<ResourceManager>("ResourceManager").LoadAsset<GameObject>("a4_mainpage", "httpLoadingPanel"));
					GameObject _canvas = GameObject.Find("Canvas");
					_panel.transform.SetParent(_canvas.transform);
					_panel.transform.localPosition = Vector3.zero;
					_panel.transform.localScale = Vector3.one;
					_panel.GetComponent<RectTransform>().offsetMax = new Vector2(0, 0);
					_panel.GetComponent<RectTransform>().offsetMin = new Vector2(0, 0);
				}
				m_instance = _panel.GetComponent<HttpLoading>();
			}
			return m_instance;
		}
	}

	GameObject loadingBG;
	Text loadingTxt;

	int crtIndex = 0;

	void Awake() {
		m_instance = this;
		loadingBG = transform.Find("loading_bg").gameObject;

		for (int i = 0; i < 9; i++)
		{
			// The children are named 0 to 8 under ImgGroup, and LoadingAnim assumes exactly these
			// nine indices; a missing child makes Find return null and this line throws.
			loadingList.Add(transform.Find("loading_bg/Load/ImgGroup/"+i).GetComponent<Image>());
		}

		loadingTxt = transform.Find("loading_bg/Load/Text").GetComponent<Text>();

		StartCoroutine(LoadingAnim());
	}

	private IEnumerator LoadingAnim()
	{
		if (loadingList.Count > 0)
		{
			int index = crtIndex;
			// Each step tints one image over 0.3 s, sets it to a lighter fixed colour, waits 0.3 s
			// and then starts itself on the next index, wrapping from 8 back to 0.
			loadingList[index].DOColor(new Color(0.6f,0.917f,0.87f), 0.3f).OnComplete(()=> {
				loadingList[index].color = new Color(0.89f,0.97f,0.96f);
			});

			yield return new WaitForSeconds(0.3f);


			crtIndex++;
			if (crtIndex > 8)
			{
				crtIndex = 0;
			}
			StartCoroutine(LoadingAnim());
		}
	}


	public void SetAnimationActive(bool isShow)
	{
		loadingTxt.text = string.Empty;
		m_instance.gameObject.transform.SetAsLastSibling();
		loadingBG.SetActive(isShow);
		if (isShow)
		{
			StartCoroutine(LoadingAnim());
		}
		else {
			StopAllCoroutines();
		}
	}

	/// <summary>
	/// 显示loading
	/// </summary>
	public void ShowLoadingMessage(string _msg) {
		SetAnimationActive(true);
		loadingTxt.text = _msg;
	}
}
