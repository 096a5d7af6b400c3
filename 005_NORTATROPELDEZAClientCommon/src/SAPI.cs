/*
 * Wraps a single shared System.Speech SpeechSynthesizer behind static methods for text-to-speech.
 * The static constructor calls Reset, which creates the synthesizer, sends its output to the
 * default audio device, subscribes to SpeakCompleted and selects the first enabled voice for the
 * current culture, so every member can rely on speech being set. Speak and SpeakAsync share the
 * _sync lock. The asynchronous path also tracks a pending count and the last queued prompt, and
 * drops new requests while earlier speech is still outstanding. Reset tears this down and rebuilds
 * it.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Speech.AudioFormat;
using System.Speech.Synthesis;
using System.Threading;

namespace NORTATRO.PELDEZA.Client.Common
{
    public static class SAPI
    {
        private static readonly object _sync = new object();
        static SpeechSynthesizer speech = null;

        /// <summary>
        /// Last prompt queued by SpeakAsync; when the text is repeated, this holds the final
        /// repetition.
        /// </summary>
        static Prompt prompt = null;
        /// <summary>
        /// Number of async prompts queued but not yet reported complete. SpeakAsync sets it and
        /// Speech_SpeakCompleted decrements it; while it is above zero, new SpeakAsync calls are
        /// ignored.
        /// </summary>
        static int count = 0;

        /// <summary>
        /// 名称
        /// </summary>
        public static string VoiceName { get { return speech.Voice.Name; } set { speech.SelectVoice(value); ; } }
        /// <summary>
        /// 选择语言  null
        /// </summary>
        /// <param name="culture">cn en</param>
        public static void SelectVoiceCulture(string culture)
        {
            // Whitespace-only names are rejected the same way as null; an unrecognised name makes
            // the CultureInfo constructor throw instead.
            if (string.IsNullOrWhiteSpace(culture)) throw new ArgumentNullException("culture", "culture is empty");
            SelectVoiceCulture(new CultureInfo(culture));
        }
        /// <summary>
        /// 选择语言
        /// </summary>
        /// <param name="culture"></param>
        public static void SelectVoiceCulture(CultureInfo culture)
        {
            // Takes the first enabled voice for the culture; if none is installed or enabled, the
            // current voice stays as it is.
            ReadOnlyCollection<InstalledVoice> lists = speech.GetInstalledVoices(culture);
            foreach (InstalledVoice item in lists)
            {
                if (item.Enabled)
                {
                    speech.SelectVoice(item.VoiceInfo.Name);
                    return;
                }
            }
        }
        /// <summary>
        /// 异步读
        /// </summary>
        /// <param name="txt"></param>
        /// <param name="times"></param>
        public static void SpeakAsync(string txt, int times = 1)
        {
            // Requests are dropped, not queued, while an earlier call is still pending: either the
            // last prompt is unfinished or count has not yet fallen back to zero.
            if (prompt != null && !prompt.IsCompleted) return;
            if (count > 0) return;
            var locked = false;
            // TryEnter does not wait; if Speak holds the lock during a blocking read, this call
            // does nothing.
            Monitor.TryEnter(_sync, ref locked);
            if (locked)
            {
                // Example: times = 3 sets count to 3 and queues the text three times. Each
                // completion takes one off, so after the third finishes count is 0 and the next
                // call is accepted.
                count = times;
                try
                {
                    for (int i = 0; i < times; i++)
                    {
                        prompt = speech.SpeakAsync(txt);
                    }
                }
                finally
                {
                    Monitor.Exit(_sync);
                }
            }
        }
        /// <summary>
        /// 取消当前朗读
        /// </summary>
        public static void SpeakAsyncCancelCurrent()
        {
            var pro = speech.GetCurrentlySpokenPrompt();
            if (pro != null && !pro.IsCompleted)
                speech.SpeakAsyncCancel(pro);
        }
        /// <summary>
        /// 取消所有朗读
        /// </summary>
        public static void SpeakAsyncCancelAll()
        {
            speech.SpeakAsyncCancelAll();
        }
        /// <summary>
        /// 同步读
        /// </summary>
        /// <param name="s"></param>
        public static void Speak(string s, int times = 1)
        {
            // Speak holds _sync for the whole loop, and each Speak call blocks, so SpeakAsync
            // calls made meanwhile are discarded by their TryEnter.
            lock (_sync)
            {
                try
                {
                    for (var i = 0; i < times; i++)
                    {
                        speech.Speak(s);
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// 暂停
        /// </summary>
        public static void Pause()
        {
            speech.Pause();
        }
        /// <summary>
        /// 设置音量
        /// </summary>
        /// <param name="vol"></param>
        public static void SetVolume(int vol)
        {
            // SpeechSynthesizer.Volume accepts 0 to 100 and throws ArgumentOutOfRangeException
            // outside that range.
            speech.Volume = vol;
        }
        /// <summary>
        /// 设置读速
        /// </summary>
        /// <param name="rate"></param>
        public static void SetRate(int rate)
        {
            // SpeechSynthesizer.Rate accepts -10 to 10 and throws ArgumentOutOfRangeException
            // outside that range.
            speech.Rate = rate;
        }
        /// <summary>
        /// 选择声音
        /// </summary>
        /// <param name="name"></param>
        public static void SelectVoice(string name)
        {
            speech.SelectVoice(name);
        }
        private static void Speech_SpeakCompleted(object sender, SpeakCompletedEventArgs e)
        {
            if (e.Prompt.IsCompleted)
            {
                // Interlocked makes the decrement atomic, and the count > 0 check keeps it from
                // going below zero.
                if (count > 0) Interlocked.Decrement(ref count);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        public static void Reset()
        {
            if (speech != null)
            {
                // The handler is removed before disposal so the old synthesizer no longer touches
                // count. Count and prompt are then cleared so SpeakAsync accepts new text at once.
                speech.SpeakCompleted -= Speech_SpeakCompleted;
                speech.Dispose();
                count = 0;
                prompt = null;
            }

            speech = new SpeechSynthesizer();
            speech.SpeakCompleted += Speech_SpeakCompleted;
            speech.SetOutputToDefaultAudioDevice();
            SelectVoiceCulture(CultureInfo.CurrentCulture);
        }
        static SAPI()
        {
            Reset();
        }
    }
}
