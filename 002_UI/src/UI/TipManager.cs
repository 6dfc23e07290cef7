/*
 * Shows short-lived floating text tips and a single fixed tip over the FairyGUI root, pacing them
 * with TimerHeap callbacks. ShowFloatTip builds a tip at once, and a 50 ms repeating timer moves
 * tips one per tick from _tempTips to _tips and restacks them. ShowFloatTip2 collects messages for
 * half a second. PrepareFloatTip then builds them all, and RealShowFloatTip and HideFloatTip
 * reveal and destroy them one every 100 ms. Both paths share _tips, while ShowFixTip reuses one
 * UI_FixTip and restarts its two-second hide timer on each call.
 */
using System;
using System.Collections.Generic;
using Welrovo.Util;
using UnityEngine;
using UI.Info;
using FairyGUI;

namespace UI
{
    public class TipManager
    {
        /// <summary>
        /// Upper bound for the ShowFloatTip stack; once a tip beyond it is added, the oldest tip,
        /// at index 0, is destroyed.
        /// </summary>
        public const int MaxCount = 15;
        private static TipManager _instance;
        /// <summary>
        /// Messages from ShowFloatTip2 waiting for PrepareFloatTip to turn them into tips.
        /// </summary>
        private Queue<TextContent> _curQueue = new Queue<TextContent>();
        private List<UI_FloatTip> _tips = new List<UI_FloatTip>();
        /// <summary>
        /// Tips built by ShowFloatTip but not yet on screen; queueToShowTip takes one per timer
        /// tick.
        /// </summary>
        private List<UI_FloatTip> _tempTips = new List<UI_FloatTip>();  
        /// <summary>
        /// Time.time, in seconds, when the current ShowFloatTip2 batch began.
        /// </summary>
        private float _time;

        /// <summary>
        /// Set for batches of fewer than five messages, which adds a 500 ms pause before hiding
        /// starts.
        /// </summary>
        private bool _isFewMsg;

        private uint _autoDelTimer;

        /// <summary>
        /// Id of the repeating timer; zero means none is running, so queueToShowTip starts at most
        /// one.
        /// </summary>
        private uint _timeID;

        private UI_FixTip _fixTip;

        private uint _fixTipTimer;

        public static TipManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TipManager();
                }
                return _instance;
            }
        }

        private TipManager()
        { }

        public void Dispose()
        { }

        public void ShowFloatTip2(string content, Color color)
        {
            // Only a message arriving while nothing is queued or shown starts a batch: a 500 ms
            // timer builds the tips, and a 10 s timer destroys and clears everything if the batch
            // is still pending then.
            if (_curQueue.Count == 0 && _tips.Count == 0)
            {
                _time = Time.time;

                TimerHeap.AddTimer(500, 0, () => { PrepareFloatTip(); });

                _autoDelTimer = TimerHeap.AddTimer(10000, 0, () => {
                    if (_tips.Count > 0 || _curQueue.Count > 0)
                    {
                        for (int i = 0; i < _tips.Count; i++)
                        {
                            _tips[i].Destroy();
                        }
                        _tips.Clear();
                        _curQueue.Clear();
                    }
                });
            }
            TextContent tc = new TextContent();
            tc.content = content;
            tc.color = color;

            // Messages arriving 0.5 s or more after the batch start are not queued; the message
            // that started the batch passes because its difference is zero.
            if (Time.time - _time < 500 * 0.001f)
            {
                _curQueue.Enqueue(tc);
            }
        }

        public void ShowFloatTip(string content, Color color)
        {
            UI_FloatTip tip = UI_FloatTip.CreateInstance();
            tip.Init(content, color);
            _tempTips.Add(tip);

            queueToShowTip();
        }

        private void queueToShowTip()
        {
            if (_timeID == 0)
            {
                _timeID = TimerHeap.AddTimer(0, 50, () =>
                {
                    if (_tempTips.Count > 0)
                    {
                        UI_FloatTip tip = _tempTips[0];
                        _tips.Add(tip);

                        tip.startAnimation();
                        GRoot.inst.AddChild(tip);

                        if (_tips.Count > MaxCount)
                        {
                            _tips[0].Destroy();
                        }

                        sortTips();

                        _tempTips.RemoveAt(0);
                    }
                    // Stops the timer once the backlog is empty; the next ShowFloatTip starts a
                    // new one.
                    if (_tempTips.Count == 0)
                    {
                        TimerHeap.DelTimer(_timeID);
                        _timeID = 0;
                    }
                });
            }
        }

        public void removeTip(UI_FloatTip tip)
        {
            _tips.Remove(tip);
        }

        public void init()
        {
            UIManager.AddPackage("UI_FloatTip", null);
        }

        private void sortTips()
        {
            int index = 0;
            // Stacks upward from the newest tip: with a root height of 720, the last tip gets y
            // 460, the one before it 420, then 380, each 40 apart.
            for (int i = _tips.Count - 1; i >= 0; i--)
            {
                UI_FloatTip tip = _tips[i];
                tip.Center();

                tip.y = (GRoot.inst.height * 0.5f + 100) - index * 40;
                index++;
            }
        }

        
        public void PrepareFloatTip()
        {
            float contentHeight = 0;
            
            // Counted when the 500 ms timer fires, before the package callback drains the queue.
            _isFewMsg = _curQueue.Count < 5;

            UIManager.AddPackage("UI_FloatTip", () =>
            {
                while (_curQueue.Count > 0)
                {
                    LoggerHelper.Info("Begin Show Float:" + _curQueue.Peek(),true);
                    UI_FloatTip tip = UI_FloatTip.CreateInstance();
                    tip.Center();
                    TextContent tc = _curQueue.Dequeue();
                    // Init returns each tip's height; the sum centers the block, so a total of 120
                    // on a 720-high root starts at y 300.
                    contentHeight += tip.Init(tc.content, tc.color);

                    _tips.Add(tip);
                }
               
                RealShowFloatTip(0, GRoot.inst.height / 2f - contentHeight / 2f);
            });
        }

        public void RealShowFloatTip(int index, float PosY)
        {
            // Past the last tip, hiding begins, delayed 500 ms for small batches.
            if (index > _tips.Count - 1)
            {
                if (_isFewMsg)
                {
                    TimerHeap.AddTimer(500, 0, () =>
                    {
                        HideFloatTip(0);
                    });
                }
                else
                {
                    HideFloatTip(0);
                }
                return;
            }

            _tips[index].SetPosition(_tips[index].position.x, PosY, _tips[index].position.z);

            _tips[index].RealShow();

            // Shows the next tip 100 ms later, below this one by its m_n1 height; the bounds check
            // stops the chain if the lists were cleared in the meantime.
            TimerHeap.AddTimer(100, 0, () =>
            {
                if (index < _tips.Count)
                {
                    this.RealShowFloatTip(index + 1, PosY + _tips[index].m_n1.actualHeight);
                }
            });
        }

        public void HideFloatTip(int index)
        {
            // After the last tip is destroyed, the lists are cleared and the 10 s cleanup timer is
            // cancelled.
            if (index > _tips.Count - 1)
            {
                _tips.Clear();
                _curQueue.Clear();
                TimerHeap.DelTimer(_autoDelTimer);

                return;
            }

            _tips[index].Destroy();


            TimerHeap.AddTimer(100, 0, () =>
            {
                this.HideFloatTip(index + 1);
            });
        }

        public void RemoveTips(UI_FloatTip tip)
        {
            if (_tips.Contains(tip))
            {
                _tips.Remove(tip);
            }
        }


        public void ShowFixTip(string content, Color color)
        {
            // Starts a 2 s timer that plays transition m_t0, then disposes the tip and clears
            // _fixTip.
            Action timer = ()=>
            {
                _fixTipTimer = TimerHeap.AddTimer(2000, 0, () =>
                {
                    if (_fixTip != null)
                    {
                        _fixTip.m_t0.Play(() =>
                        {
                            _fixTip.Dispose();
                            _fixTip = null;
                        });
                    }
                });
            };
            Action InitTimer = ()=>
            {
                _fixTip.Init(content, color);
                timer();
                
            };
            // An existing tip is refilled and its pending hide timer replaced, so repeated calls
            // keep it on screen longer.
            if (_fixTip != null)
            {
                _fixTip.Reset(content, color);
                TimerHeap.DelTimer(_fixTipTimer);
                timer();
            }
            else
            {
                _fixTip = UI_FixTip.CreateInstance();
                // When creation returns null, the UI_FixTip package is added and its item
                // extension registered, then creation runs again in the callback.
                if (_fixTip == null)
                {
                    UIManager.AddPackage("UI_FixTip", () =>
                    {
                        UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibiupy2", typeof(UI_FixTip));
                        _fixTip = UI_FixTip.CreateInstance();
                        
                        InitTimer();
                    });
                }
                else
                {
                    InitTimer();
                    
                }
            }
        }

        class TextContent
        {
            public string content;
            public Color color = Color.black;
        }
    }
}
