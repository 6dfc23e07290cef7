/*
 * A FairyGUI component of an image, a movie clip and a transition, used as one highlight slot.
 * ShowEffect makes it visible, and for a nonzero duration it starts a repeating timer that counts
 * down by 5 per callback and hides the component at zero.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;

namespace UI.xingyunluopan
{
	public class UI_xuanzhongEffect : GComponent
	{
		public const string URL = "ui://8zhxzit9sw4ta";

		public GImage m_n0;
		public GMovieClip m_n1;

		public Transition m_t0;

        /// <summary>
        /// Only the latest timer id is kept. A second call before the first expires cancels it.
        /// </summary>
        uint disableTimer;//抽到后的定时器id,用于隐藏黄色框体
		public static UI_xuanzhongEffect CreateInstance()
		{
			return (UI_xuanzhongEffect)UIPackage.CreateObject("xingyunluopan","xuanzhongEffect");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GMovieClip)GetChildAt(1);

			m_t0 = GetTransitionAt(0);
		}


        /// <summary>
        /// 显示效果，计算显示的时间（用于衰减过程中），倒计时结束时隐藏
        /// </summary>
        /// <param name="timer"></param>
        public void ShowEffect(int timer)
        {
            visible = true;
            // Cancelling the old hide timer first stops it from hiding the component midway
            // through the new display.
            if (disableTimer != 0)
            {
                TimerHeap.DelTimer(disableTimer);
                disableTimer = 0;
            }
            // Zero means stay visible with no hide timer; the roulette page uses it for the landed
            // slot.
            if (timer == 0)
            {
                return;
            }
            uint timerId = 0;
            timerId = TimerHeap.AddTimer(0, 5, () =>
                {
                    // Example: timer 50 hides on the tenth callback, and a negative value hides on
                    // the first.
                    timer -= 5;
                    if (timer <= 0)
                    {
                        visible = false;
                        TimerHeap.DelTimer(timerId);
                        // Cleared only if no newer call has replaced the stored id.
                        if (disableTimer == timerId)
                        {
                            disableTimer = 0;
                        }
                    }
                });
            disableTimer = timerId;
        }
	}
}
