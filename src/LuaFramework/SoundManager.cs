/*
 * Plays music and effects on two AudioSources that InitSoundMgr finds by GameObject name.
 * InitSoundMgr must run first: both sources stay null until then, and the play methods return
 * quietly on null. Clips are loaded by name from the sound asset bundle through ResManager. The
 * on/off switches in PlayerPrefs are read on every play rather than cached, and PlayEffectSound
 * times its Lua callback with a coroutine that waits for the clip's length.
 */
using System.Collections;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// 声音管理器：背景音乐和音效各用 Global 创建的一个 AudioSource，声音从 sound.unity3d 包按名字加载。
    /// 开关保存在 PlayerPrefs（1 开，0 关，默认开）。
    /// </summary>
    public class SoundManager : Manager
    {
        private const string SoundBundle = "sound";
        private const string BackSoundKey = "Sudoku_BackSound";
        private const string SoundEffectKey = "Sudoku_SoundEffect";

        private AudioSource bg_audio;
        private AudioSource effect_audio;

        public AudioSource Bg_audio
        {
            get { return bg_audio; }
        }

        public AudioSource Effect_audio
        {
            get { return effect_audio; }
        }

        public void InitSoundMgr()
        {
            bg_audio = FindAudio("BackGroundAudio");
            effect_audio = FindAudio("EffectSoundAudio");
        }

        AudioSource FindAudio(string name)
        {
            GameObject go = GameObject.Find(name);
            return go != null ? go.GetComponent<AudioSource>() : null;
        }

        AudioClip LoadClip(string name)
        {
            // The bundle is requested before each asset, and a null at either step makes the
            // caller play nothing.
            if (ResManager == null || ResManager.LoadAssetBundle(SoundBundle) == null) return null;
            return ResManager.LoadAsset<AudioClip>(SoundBundle, name);
        }

        public bool CanPlayBackSound()
        {
            // A missing key reads as 1, so sound starts on; any stored value other than 1, such as
            // 2, counts as off.
            return PlayerPrefs.GetInt(BackSoundKey, 1) == 1;
        }

        public bool CanPlaySoundEffect()
        {
            return PlayerPrefs.GetInt(SoundEffectKey, 1) == 1;
        }

        /// <summary>
        /// 循环播放背景音乐
        /// </summary>
        public void PlayBgSound(string name)
        {
            // The switch is checked only when music starts, so turning it off does not stop music
            // that is already looping; StopBackSound does that.
            if (bg_audio == null || !CanPlayBackSound()) return;
            AudioClip clip = LoadClip(name);
            if (clip == null) return;
            bg_audio.clip = clip;
            bg_audio.loop = true;
            bg_audio.Play();
        }

        public void StopBackSound()
        {
            if (bg_audio != null) bg_audio.Stop();
        }

        /// <summary>
        /// 播放音效，结束时调用 func（音效关闭或找不到时立即结束）
        /// </summary>
        public void PlayEffectSound(string name, LuaFunction func)
        {
            AudioClip clip = null;
            if (effect_audio != null && CanPlaySoundEffect()) clip = LoadClip(name);
            if (clip != null)
            {
                effect_audio.clip = clip;
                effect_audio.loop = false;
                effect_audio.Play();
            }
            // The callback is scheduled even when nothing plays: with a length of 0 the coroutine
            // still resumes on a later frame, never within this call.
            if (func != null) StartCoroutine(OnEffectEnd(clip != null ? clip.length : 0f, func));
        }

        IEnumerator OnEffectEnd(float length, LuaFunction func)
        {
            yield return new WaitForSeconds(length);
            // The function is disposed after its single call, so the same LuaFunction must not be
            // passed in again.
            func.Call();
            func.Dispose();
        }

        public void StopEffectAudio()
        {
            if (effect_audio != null) effect_audio.Stop();
        }

        public void ExitSound(AudioSource source)
        {
            if (source != null) source.Stop();
        }

        /// <summary>
        /// 充值音效
        /// </summary>
        public void HRecharge(string param)
        {
            // This has no callback and still obeys the effect switch.
            PlayEffectSound(param, null);
        }

        public void HandheldVibrate()
        {
            Handheld.Vibrate();
        }
    }
}
