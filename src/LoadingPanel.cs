/*
 * Drives the Loading scene's progress bar. Start begins an asynchronous load of
 * LoadingGlobal.Instance.nextSceneName with activation held back. LateUpdate eases the bar toward
 * the load progress, moves the cow marker along it and lets the scene activate once the bar is
 * full. SetCurEvent shows a status line that is hidden at start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingPanel : MonoBehaviour {
    public Image loadingSlider;                                                 //加载进度
    public GameObject loadingCow;                                               //加载时的小牛

    private float loadingSlider_width;
    private float loadingCow_width;

    private float loadingSpeed = 1;                                             //进度条的加载速度

    private float loadingTime_max = 0.3f;                                       //进度条的加载时间
    private float loadingTime_count;                                            //进度条加载计数器
    private int loadingNum_count;                                               //第几个小点被加载

    private float targetValue;                                                  //进度条的目标值
    private AsyncOperation operation;                                           //异步加载

    public Text Cur_msg;

    void Start () {

        Cur_msg.gameObject.SetActive(false);

        loadingSlider.fillAmount = 0;

        loadingTime_count = 0f;
        loadingNum_count = 0;

        // The bar width gets 5 extra units and the cow value is half the cow's width; LateUpdate
        // uses both to keep the cow between the bar's ends.
        loadingSlider_width = loadingSlider.gameObject.GetComponent<RectTransform>().sizeDelta.x + 5;
        loadingCow_width = loadingCow.GetComponent<RectTransform>().sizeDelta.x * 0.5f;

        if (SceneManager.GetActiveScene().name == "Loading")
        {
            StartCoroutine(AsyncLoading());
        }
	}
	
	IEnumerator AsyncLoading()
    {
        operation = SceneManager.LoadSceneAsync(LoadingGlobal.Instance.nextSceneName);
        operation.allowSceneActivation = false;

        yield return operation;
    }

    void LateUpdate()
    {
        // Without the "Loading" scene no load was started, so there is nothing to show.
        if (operation == null) return;
        targetValue = operation.progress;

        // While allowSceneActivation is false, Unity holds progress at 0.9, so 0.9 counts as
        // finished and the bar aims for 1.
        if (operation.progress >= 0.9f)
        {
            targetValue = 1.0f;
        }

        if (targetValue != loadingSlider.fillAmount)
        {
            // Lerp with deltaTime times speed closes that fraction of the gap each frame, so the
            // bar slows as it nears the target; the 0.01 snap below lets it actually reach 1.
            loadingSlider.fillAmount = Mathf.Lerp(loadingSlider.fillAmount, targetValue, Time.deltaTime * loadingSpeed);

            if (Mathf.Abs(loadingSlider.fillAmount - targetValue) < 0.01f)
            {
                loadingSlider.fillAmount = targetValue;
            }
        }

        // Example with width 500 and cow value 30: at fill 0.04, 20 < 30, so x = -250 + 30 = -220;
        // at fill 0.3, x = (0.3 - 0.5) * 500 = -100; at fill 0.95, 237.5 > 235, so x is clamped to
        // 250 - 30 = 220.
        if (loadingSlider.fillAmount < 0.5f)
        {
            if (loadingSlider.fillAmount * loadingSlider_width < loadingCow_width)
            {
                loadingCow.transform.localPosition = new Vector3(-0.5f * loadingSlider_width + loadingCow_width, loadingCow.transform.localPosition.y, 0);
            }
            else {
                loadingCow.transform.localPosition = new Vector3((loadingSlider.fillAmount - 0.5f) * loadingSlider_width, loadingCow.transform.localPosition.y, 0);
            }
        }
        else {
            if (loadingSlider.fillAmount * loadingSlider_width * 0.5f > (loadingSlider_width * 0.5f - loadingCow_width * 0.5f))
            {
                loadingCow.transform.localPosition = new Vector3(0.5f * loadingSlider_width - loadingCow_width, loadingCow.transform.localPosition.y, 0);
            }
            else
            {
                loadingCow.transform.localPosition = new Vector3((loadingSlider.fillAmount - 0.5f) * loadingSlider_width, loadingCow.transform.localPosition.y, 0);
            }
        }

       
        // This is true only after the snap has set the fill to exactly 1; allowing activation then
        // lets the held load finish.
        if ((int)(loadingSlider.fillAmount * 100) == 100)
        {
            operation.allowSceneActivation = true;
            Cur_msg.text = "";
        }
    }

    public void SetCurEvent(string msg) {
        if (!Cur_msg.gameObject.activeSelf)
        {
            Cur_msg.gameObject.SetActive(true);

        }
        Cur_msg.text = msg;
    }
}
