// Stand-in for FairyGUI.Controller (a component's page switch) and Transition (a timeline animation).
// A transition has no timeline here: Play ends on a later frame of the frame loop (after its delay),
// then calls the completion callback; autoPlay with autoPlayRepeat -1 keeps it playing.
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    /// <summary>
    /// Every page index is accepted and kept as is, with no range check and no onChanged event,
    /// unlike FairyGUI, which switches the component's pages and fires onChanged when the index
    /// changes.
    /// </summary>
    public class Controller
    {
        int _selectedIndex;

        internal Controller(string name, int pageCount)
        {
            this.name = name;
            this.pageCount = pageCount;
        }

        public string name { get; }
        public int pageCount { get; }

        public int selectedIndex
        {
            get => _selectedIndex;
            set => _selectedIndex = value;
        }

        public void SetSelectedIndex(int value) { _selectedIndex = value; }
    }

    public delegate void PlayCompleteCallback();

    public class Transition
    {
        static readonly List<Transition> s_playing = new List<Transition>();

        bool _autoPlay;
        int _autoPlayRepeat = 1;
        int _times;
        float _endTime;
        int _startFrame;
        PlayCompleteCallback _onComplete;

        internal Transition(string name) { this.name = name; }

        public string name { get; }
        public bool playing { get; private set; }
        /// <summary>Times the auto-play runs (-1: for ever).</summary>
        public int autoPlayRepeat
        {
            get => _autoPlayRepeat;
            set
            {
                _autoPlayRepeat = value;
                if (_autoPlay && playing)
                    _times = value;
            }
        }

        public bool autoPlay
        {
            get => _autoPlay;
            set
            {
                _autoPlay = value;
                if (value)
                    Play(autoPlayRepeat, 0, null);
                else
                    Stop();
            }
        }

        public void Play() { Play(1, 0, null); }

        public void Play(PlayCompleteCallback onComplete) { Play(1, 0, onComplete); }

        public void Play(int times, float delay, PlayCompleteCallback onComplete)
        {
            _times = times;
            _onComplete = onComplete;
            _endTime = Time.time + delay;
            _startFrame = Engine.FrameCount;
            playing = true;
            if (!s_playing.Contains(this))
                s_playing.Add(this);
            Engine.LateFrame -= Tick;
            Engine.LateFrame += Tick;
        }

        /// <summary>
        /// Plays forward exactly as Play does, because there is no timeline to reverse.
        /// </summary>
        public void PlayReverse() { Play(1, 0, null); }

        public void PlayReverse(PlayCompleteCallback onComplete) { Play(1, 0, onComplete); }

        /// <summary>Stops without calling the completion callback.</summary>
        public void Stop()
        {
            playing = false;
            _onComplete = null;
            s_playing.Remove(this);
        }

        static void Tick()
        {
            foreach (Transition t in s_playing.ToArray())
            {
                if (!t.playing || Engine.FrameCount <= t._startFrame || Time.time < t._endTime)
                    continue;
                if (t._times < 0)
                    continue;
                // Each frame past the start frame and the delay counts as one play, so Play(3, 0,
                // cb) calls cb on the third such frame; real transitions repeat their whole
                // timeline instead.
                if (--t._times > 0)
                    continue;
                PlayCompleteCallback cb = t._onComplete;
                t.Stop();
                cb?.Invoke();
            }
            if (s_playing.Count == 0)
                Engine.LateFrame -= Tick;
        }
    }
}
