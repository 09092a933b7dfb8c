/*
 * Flies up to two pooled star-and-trail effects along Bezier curves and animates their arrival.
 * CreateEffect adds an effect while fewer than two exist, and otherwise restarts the one
 * GetAvailableEffect picks. Update advances each flight by deltaTime times speed and places it
 * through SetTrailEffectPos. On arrival DelaySetTrail runs once per flight: it calls Lua
 * SliderShake, scales then fades the star, and finally hides and frees the effect, with Lua
 * SetBezierValue called 0.3 seconds after arrival. Update does nothing while AppConst.skipGuide is
 * set.
 */
using DG.Tweening;

using LuaFramework;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// lerpTime is flight progress, with arrival at 1. _isCreateEffect stays true from launch until the
/// fade ends, and isFirst keeps the arrival coroutine from starting twice per flight.
/// </summary>
public class EffectProp
{

	public GameObject effectGo;
	public Image _starImage;
	public TrailRenderer _trailRender;
	public bool _isCreateEffect;
	public Vector3 startPos;
	public Vector3 midPos;
	public Vector3 endPos;
	public float lerpTime;
	public bool isFirst;
	public float speed;
}
public class TrailEffectMgr :MonoBehaviour 
{

	public Camera s;
	public GameObject go;
	public Transform parent;
	public Texture texture;


	/// <summary>
	/// Created in Start, so CreateEffect and SetEffectState need Start to have run.
	/// </summary>
	private List<EffectProp> _effectList;
	private void Start()
	{
		_effectList = new List<EffectProp>();
		s.gameObject.SetActive(false);
	}

	private int _index;


	private bool checkFirst = false;

	private void Update()
	{
		if ( AppConst.skipGuide)
        {
			return;
        }
		if (_effectList != null && _effectList.Count > 0)
		{
			for (int i = 0; i < _effectList.Count; i++)
			{

				if (_effectList[i]._isCreateEffect)
				{

					_effectList[i].lerpTime = _effectList[i].lerpTime + Time.deltaTime * _effectList[i].speed;
					// Mathf.Lerp clamps, so t holds at 1 once lerpTime passes 1. With speed 2 the
					// effect arrives after 0.5 seconds, and later frames keep it at endPos until
					// the fade frees it.
					float t = Mathf.Lerp(0.0f, 1.0f, _effectList[i].lerpTime);

					Vector3 pos = Util.CalculateCubicBezierPoint(t, _effectList[i].startPos, _effectList[i].midPos, _effectList[i].endPos);

					SetTrailEffectPos(i,pos,t);

				}
			}
		}
	}
	public void SetEffectState()
	{
		for (int i = 0; i < _effectList.Count; i++)
		{
			_effectList[i].effectGo.SetActive(false);
			_effectList[i]._isCreateEffect = false;
		}
	}
	public void CreateEffect(float speed, Vector3 startPos, Vector3 midPos, Vector3 endPos)
	{



		// Each new effect starts hidden, and SetTrailEffectPos shows it on its first Update move.
		if (_effectList.Count < 2)
		{
			EffectProp p = new EffectProp();

			p.effectGo = Instantiate(go, parent);
			p._isCreateEffect = true;
			p.startPos = startPos;
			p.midPos = midPos;
			p.endPos = endPos;
			p.lerpTime = 0f;
			p.speed = speed;
			p._starImage = p.effectGo.transform.Find("Star").GetComponent<Image>();
			p._trailRender = p.effectGo.transform.Find("Trail").GetComponent<TrailRenderer>();
			// Reading TrailRenderer.material gives this renderer its own material instance, so the
			// texture applies per effect.
			p._trailRender.material.SetTexture("_MainTex", texture);
			p.effectGo.SetActive(false);
			_effectList.Add(p);

			s.gameObject.SetActive(true);

		}
		else
		{
			int index = GetAvailableEffect();

			_effectList[index]._isCreateEffect = true;
			_effectList[index].startPos = startPos;
			_effectList[index].midPos = midPos;
			_effectList[index].endPos = endPos;
			_effectList[index].lerpTime = 0f;
			_effectList[index].speed = speed;
			_effectList[index].isFirst = false;
			// A reused effect may still be in its arrival tweens: they stop, and the star is restored.
			_effectList[index]._starImage.transform.DOKill();
			_effectList[index]._starImage.DOKill();
			_effectList[index]._starImage.transform.localScale = Vector3.one;
			_effectList[index]._starImage.color = Color.white;
		}
	}

	/// <summary>
	/// Returns the first effect not in flight (a new flight is still hidden until its first move).
	/// If all are in flight, it returns the index found last time (0 at first), and that effect's
	/// flight restarts.
	/// </summary>
	public int GetAvailableEffect()
	{
		for (int i = 0; i < _effectList.Count; i++)
		{
			if (!_effectList[i]._isCreateEffect)
			{
				_index = i;
				break;
			}
		}
		return _index;
	}
	public void SetTrailEffectPos(int index, Vector3 pos, float value)
	{
		_effectList[index].effectGo.SetActive(true);
		_effectList[index].effectGo.transform.position = pos;

		if (value >= 1 )
		{

			// Update keeps calling here at t = 1, so isFirst lets DelaySetTrail start only once
			// per flight.
			if (!_effectList[index].isFirst)
			{
                _effectList[index].isFirst = true;
                StartCoroutine(DelaySetTrail(index));

            }
			
		}
	}
    IEnumerator DelaySetTrail(int index)
    {
		Util.CallMethod("SoduPlayCtrl", "SliderShake");

         if (index < _effectList.Count)
        {
            // The star scales to 1.2 over 0.3 s, then fades out over 0.5 s. The effect is hidden,
            // freed and its star reset only when the fade completes, about 0.8 s after arrival.
            _effectList[index]._starImage.transform.DOScale(1.2f, 0.3f).OnComplete(() =>
            {
                _effectList[index]._starImage.DOFade(0, 0.5f).OnComplete(() =>
                {
                    _effectList[index].effectGo.SetActive(false);
                    _effectList[index]._isCreateEffect = false;
                    _effectList[index]._starImage.transform.localScale = Vector3.one;
                    _effectList[index]._starImage.color = Color.white;
                });
            });
        }
        yield return new WaitForSeconds(0.3f);
        SetTrailEffectShowOrNot(index, false);
		// An effect reused meanwhile has a new flight that has not arrived yet: its isFirst stays false.
		if (_effectList[index].lerpTime >= 1)
			_effectList[index].isFirst = true;
    }
	public void SetTrailEffectShowOrNot(int index, bool show)
	{
		if ( AppConst.skipGuide)
        {
			return;
        }
		Util.CallMethod("SoduPlayCtrl", "SetBezierValue");

	}
}
