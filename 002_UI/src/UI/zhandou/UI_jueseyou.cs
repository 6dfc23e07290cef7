/*
 * Drives one combatant's card in battle. OnInit fills the icon, name, level and HP/MP text from a
 * BattleInfo.Character and clears the effect widgets. Each Update looks up the character's maximum
 * values by position, from ViewBattleFightHelper in view mode and from BattleFightHelper
 * otherwise. It then shows damage or heal numbers, buff text, tweened HP/MP bars, status icons and
 * the skill name. Each short-lived display is made visible or opaque, then hidden again in the
 * completion callback of its transition.
 */
using UnityEngine;
using Welrovo.Util;
using System.Text;
using ProtoFiles;
using GameLogic;
using FairyGUI;

namespace UI.zhandou{
    public class UI_jueseyou : GButton {
        public const string URL = "ui://iode2at5vod3u";

        public FairyGUI.GLoader m_n26;
        public UI_ZhanDou_JinDuTiao2 m_n8;
        public UI_ZhanDou_JinDuTiao1 m_n7;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GTextField m_n6;
        public FairyGUI.GTextField m_n13;
        public FairyGUI.GTextField m_n25;//蓝量
        public FairyGUI.GImage m_n22;
        public FairyGUI.GImage m_n23;
        public UI_BattleHit m_n21;
        public UI_BattleBuff m_n20;
        public FairyGUI.GImage m_n28;
        public FairyGUI.GTextField m_n15;
        public FairyGUI.GTextField m_n14;
        public FairyGUI.GTextField m_n16;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n24;
        public FairyGUI.GTextField m_n19;
        public FairyGUI.Transition m_t0;
        public FairyGUI.Transition m_t1;
        public FairyGUI.Transition m_t2;
        public FairyGUI.Transition m_t3;
        public FairyGUI.Transition m_t4;
        public FairyGUI.Transition m_t5;

        /// <summary>
        /// 该角色位置
        /// </summary>
        public int pos;

		/// <summary>
		/// 是不是观战界面
		/// </summary>
		private bool _isView;

        /// <summary>
        /// 当前抖动的一些ID
        /// </summary>
        private uint backTimeID;
        /// <summary>
        /// Timer IDs for the outward and return legs of the move; doBack cancels both before
        /// starting, so two motions never run together.
        /// </summary>
        private uint backTimeID2;
        /// <summary>
        /// The x position the return leg moves toward; doBack sets it to 0.
        /// </summary>
        private float oldX;

        public static UI_jueseyou CreateInstance() {
            return (UI_jueseyou)UIPackage.CreateObject("zhandou", "jueseyou");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
            base.ConstructFromXML(xml);

            // Children are bound by index. The casts to the progress bar, UI_BattleHit and
            // UI_BattleBuff classes require the layout to use those classes at these positions.
            m_n26 = (FairyGUI.GLoader)GetChildAt(0);
            m_n8 = (UI_ZhanDou_JinDuTiao2)GetChildAt(1);
            m_n7 = (UI_ZhanDou_JinDuTiao1)GetChildAt(2);
            m_n3 = (FairyGUI.GTextField)GetChildAt(3);
            m_n4 = (FairyGUI.GTextField)GetChildAt(4);
            m_n6 = (FairyGUI.GTextField)GetChildAt(5);
            m_n13 = (FairyGUI.GTextField)GetChildAt(6);
            m_n25 = (FairyGUI.GTextField)GetChildAt(7);
            m_n22 = (FairyGUI.GImage)GetChildAt(8);
            m_n23 = (FairyGUI.GImage)GetChildAt(9);
            m_n21 = (UI_BattleHit)GetChildAt(10);
            m_n20 = (UI_BattleBuff)GetChildAt(11);
            m_n28 = (FairyGUI.GImage)GetChildAt(12);
            m_n15 = (FairyGUI.GTextField)GetChildAt(13);
            m_n14 = (FairyGUI.GTextField)GetChildAt(14);
            m_n16 = (FairyGUI.GTextField)GetChildAt(15);
            m_n17 = (FairyGUI.GTextField)GetChildAt(16);
            m_n24 = (FairyGUI.GTextField)GetChildAt(17);
            m_n19 = (FairyGUI.GTextField)GetChildAt(18);
            // Per the Show methods, m_t0 plays normal damage, m_t1 MP gain, m_t2 heal, m_t3 crit,
            // m_t4 miss and m_t5 the skill name.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
        }

        public void OnInit(BattleInfo.Character onechar, bool isView = false)
        {
            // Clearing onClick first keeps a repeated OnInit from stacking handlers added earlier.
            onClick.Clear();
            SetIcon(onechar);
            pos = onechar.pos;
            m_n3.text = onechar.name;
			// Chooses which helper Update queries for the maximum HP and MP; the default false
			// uses BattleFightHelper.
			_isView = isView;
            m_n4.text = common.getLanguageString("@XLevel", onechar.level);

            // Text is current/max. Example: curHp 350 and hp 500 give "350/500".
            StringBuilder sb = new StringBuilder();
            sb.Append(onechar.curHp);
            sb.Append("/");
            sb.Append(onechar.hp);
            m_n6.text = sb.ToString();

            sb.Length = 0;
            sb.Append(onechar.curMp);
            sb.Append("/");
            sb.Append(onechar.mp);
            m_n25.text = sb.ToString();

            // Both bars start at 100 whatever curHp is; the first Update tweens them to the real
            // percentage.
            m_n7.value = 100;
            m_n8.value = 100;

            // Clears leftover numbers, icons and text from a previous use of this card.
            Reset();
        }

        private void SetIcon(BattleInfo.Character info)
        {
            // Types 1 and 2 both use the role face icon. Type 3 chooses by itemId: 9000 to 9999
            // gives the NPC icon, above 1000000 the elite boss icon, and anything else the monster
            // icon. Any other type leaves the loader url unchanged.
            switch (info.type)
            {
                case 1:
                    m_n26.url = Welrovo.GameData.RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.itemId);
                    break;
                case 2:
                    m_n26.url = Welrovo.GameData.RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.itemId);
                    break;
                case 3:
                    if (info.itemId >= 9000 && info.itemId < 10000)
                    {
                        m_n26.url = Welrovo.GameData.RoleData.GetNPCIcon(info.itemId);
                    }
					else if(info.itemId>1000000)
					{
						m_n26.url = Welrovo.GameData.RoleData.GetEliteBossIcon(info.itemId);
					}
                    else
                    {
                        m_n26.url = Welrovo.GameData.RoleData.GetMonsterIcon(info.itemId);
                    }
                    break;
            }
        }

        private void Reset()
        {
            m_n13.text = string.Empty;
            // Number texts and status icons are hidden with alpha rather than visible, which
            // matches the Show methods setting alpha to 1 and back to 0.
            m_n14.alpha = 0;
            m_n15.alpha = 0;
            m_n16.alpha = 0;
            m_n17.alpha = 0;
            m_n19.text = string.Empty;
            m_n20.visible = false;
            m_n21.visible = false;
            m_n22.alpha = 0;
            m_n23.alpha = 0;
            m_n24.alpha = 0;
        }

        /// <summary>
        /// The person carries current hp, mp, status, buffs and effect; the looked-up character
        /// supplies the maximum hp and mp used for the ratios.
        /// </summary>
        public void Update(BattleInfo.Person person, bool isHit, bool isBuff, string skillName)
        {
            BattleInfo.Character c;
			if (_isView)
			{
				c = ViewBattleFightHelper.Instance.GetFightChar(person.pos);
			}
			else
			{
				c = BattleFightHelper.Instance.GetFightChar(person.pos);
			}

            // An unknown position logs and returns before anything is drawn, so effect numbers,
            // bars and buff text are all skipped.
            if (c == null)
            {
                LoggerHelper.Error("Person pos:" + person.pos + " not found in FightChar");
                return;
            }

            if (person.effect != null)
            {
                // The raw effect type is cast to ActioneffectType; values outside the five handled
                // cases show no number.
                ShowActionNum((ActioneffectType)person.effect.effectType, person.effect.effectValue);
            }

            if (isHit)
            {
                ShowHit();
            }

            // Set when any buff with id 1 still has rounds left; together with effectType 1, it
            // later triggers ShowShake.
            bool b = false;
            StringBuilder sb = new StringBuilder();
            StringBuilder buff_sb = new StringBuilder();
            StringBuilder debuff_sb = new StringBuilder();
            // Each known buff appends "name rounds " to the gain list when gain is 1 and to the
            // debuff list otherwise. Example: a gain buff with 2 rounds adds its name, then " 2 ".
            // Unknown ids are logged and skipped.
            for (int i = 0; i < person.buffInfo.Count; i++)
            {
                Welrovo.GameData.BuffData b_d;
                if (Welrovo.GameData.BuffData.dataMap.TryGetValue(person.buffInfo[i].buffId, out b_d))
                {
                    if (b_d.gain == 1)
                    {
                        buff_sb.Append(b_d.name);
                        buff_sb.Append(" ");
                        buff_sb.Append(person.buffInfo[i].buffRound);
                        buff_sb.Append(" ");
                    }
                    else
                    {
                        debuff_sb.Append(b_d.name);
                        debuff_sb.Append(" ");
                        debuff_sb.Append(person.buffInfo[i].buffRound);
                        debuff_sb.Append(" ");
                    }

                    if (b_d.id == 1)
                    {
                        if (person.buffInfo[i].buffRound > 0)
                        {
                            b = true;
                        }
                    }
                }
                else
                {
                    LoggerHelper.Error("BuffId " + person.buffInfo[i].buffId + " not found");
                    continue;
                }
            }

            if (buff_sb.Length != 0)
            {
                // Each non-empty list is wrapped by FightLogData.GetContent under the "AddBuff" or
                // "DeBuff" key, with gains placed before debuffs.
                sb.Append(Welrovo.GameData.FightLogData.GetContent("AddBuff", buff_sb.ToString()));
            }

            if (debuff_sb.Length != 0)
            {
                sb.Append(Welrovo.GameData.FightLogData.GetContent("DeBuff", debuff_sb.ToString()));
            }

            // Any non-zero status empties the buff text, so m_n13 is blank while the character has
            // a status.
            if (person.status != 0)
            {
                sb.Length = 0;
            }

            m_n13.text = sb.ToString();

            StringBuilder hp_sb = new StringBuilder();
            hp_sb.Append(person.hp);
            hp_sb.Append("/");
            hp_sb.Append(c.hp);
            m_n6.text = hp_sb.ToString();

            // Skipped when max hp is 0, which avoids dividing by zero; the bar keeps its previous
            // value. Example: hp 125 of 500 gives 0.25, so the bar tweens to 25 over 0.25 seconds.
            if (c.hp != 0)
            {
                float hp_Ratio = (float)person.hp / (float)c.hp;
                m_n7.TweenValue(Mathf.FloorToInt(hp_Ratio * 100), 0.25f);
            }

            hp_sb.Length = 0;
            hp_sb.Append(person.mp);
            hp_sb.Append("/");
            hp_sb.Append(c.mp);
            m_n25.text = hp_sb.ToString();

            // The same zero guard and percentage tween as HP, applied to the MP bar.
            if (c.mp != 0)
            {
                m_n8.TweenValue(Mathf.FloorToInt((float)person.mp / (float)c.mp * 100), 0.25f);
            }

            // Status 2 shows m_n22 and status 1 shows m_n23. Neither is set back to 0 here, so an
            // icon stays until Reset runs from OnInit.
            if (person.status == 2)
            {
                m_n22.alpha = 1;
            }
            else if (person.status == 1)
            {
                m_n23.alpha = 1;
            }

            // ShowBuff takes priority. When isBuff is true, ShowShake is not reached even for
            // effectType 1 or a running buff with id 1.
            if (isBuff)
            {
                ShowBuff();
            }
            else if ((person.effect != null && person.effect.effectType == 1) || b)
            {
                ShowShake();
            }

            if (!string.IsNullOrEmpty(skillName))
            {
                ShowSkill(skillName);
            }
        }

        private void ShowHit()
        {
            m_n21.visible = true;
            // The hit widget hides itself when its own m_t0 transition completes.
            m_n21.m_t0.Play(() =>
            {
                m_n21.visible = false;
            });

            // Sound plays only when UI_zhandou_win.isOpenShake is set or the named window is
            // current. It uses pool clip 0, while PlayBuffAudio uses clip 1.
            if (zhandou.UI_zhandou_win.isOpenShake || UIManager.Instance.IsCurWin("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win"))
            {
                var audioPool = EffectAudioPlayer.effectAudioPool;
                // Pan is set on the shared audio source, so it stays at 0.83 for later sounds
                // played through it.
                EffectAudioPlayer.Instance.audioSource.pan = 0.83f;
                EffectAudioPlayer.Instance.Play(audioPool[0]);
            }
        }
        private void doBack()
        {
          
            oldX = 0;
            TimerHeap.DelTimer(backTimeID);

            TimerHeap.DelTimer(backTimeID2);
            // Moves the card 50 units left by 6 per timer tick, then snaps to the target and
            // starts the return leg. Example: x 200 targets 150 and steps 194, 188, ..., 152; at
            // 152 the gap is under 6, so x snaps to 150.
            float tx = this.x - 50;

            backTimeID = TimerHeap.AddTimer(0, 16, () => {
                this.x -= 6;
                if (Mathf.Abs(tx - this.x) < 6)
                {
                    this.x = tx;
                    TimerHeap.DelTimer(backTimeID);
                    onBackEnd();
                }
            });
        }

        private void onBackEnd()
        {
            float tx = oldX;
            // Steps x right by 6 per tick and snaps to oldX once the gap is under 6, then deletes
            // its own timer.
            backTimeID2 = TimerHeap.AddTimer(0, 16, () =>
            {
                this.x += 6;
                if (Mathf.Abs(tx - this.x) < 6)
                {
                    this.x = tx;
                    TimerHeap.DelTimer(backTimeID2);
                }
            });
           
        }

        private void ShowBuff()
        {
            m_n20.visible = true;
            m_n20.m_t0.Play(() =>
            {
                m_n20.visible = false;
            });

            // Buffs share the audio condition and clip used for crits.
            PlayBuffAudio();
        }

        private void ShowSkill(string name)
        {
            m_n19.text = name;
            
            // The skill name stays until m_t5 completes, then its text is cleared.
            m_t5.Play(() =>
            {
                m_n19.text = string.Empty;
            });
        }

        private void ShowShake()
        {
        }

        private void ShowActionNum(ActioneffectType type, int value)
        {
            // Each handled type uses its own text field and transition, so different kinds of
            // number can show at the same time.
            switch (type)
            {
                case ActioneffectType.NORMAL:
                    ShowNormal(value);
                    break;
                case ActioneffectType.CRITS:
                    ShowCrit(value);
                    break;
                case ActioneffectType.DODGE:
                    ShowMiss();
                    break;
                case ActioneffectType.HEAL:
                    ShowHeal(value);
                    break;
                case ActioneffectType.GAINMP:
                    ShowGainMp(value);
                    break;
            }
        }

        private void ShowNormal(int value)
        {
            m_n14.alpha = 1;
            // Damage is shown with a leading minus. Example: 120 shows "-120".
            StringBuilder sb = new StringBuilder("-");
            sb.Append(value);
            m_n14.text = sb.ToString();
            m_t0.Play(() =>
            {
                m_n14.alpha = 0;
            });
        }

        private void ShowCrit(int value)
        {
            m_n17.alpha = 1;
            StringBuilder sb = new StringBuilder("-");
            sb.Append(value);
            m_n17.text = sb.ToString();
            m_t3.Play(() =>
            {
                m_n17.alpha = 0;
            });

            // Crits also play the buff sound clip.
            PlayBuffAudio();
        }

        private void ShowMiss()
        {
            m_n24.alpha = 1;
            // A miss shows the localized "@Miss" text instead of a number.
            m_n24.text = common.getLanguageString("@Miss");
            m_t4.Play(() =>
            {
                m_n24.alpha = 0;
            });
        }

        private void ShowHeal(int value)
        {
            m_n16.alpha = 1;
            // Heal and MP gain are shown with a leading plus. Example: 80 shows "+80".
            StringBuilder sb = new StringBuilder("+");
            sb.Append(value);
            m_n16.text = sb.ToString();
            m_t2.Play(() =>
            {
                m_n16.alpha = 0;
            });
        }

        private void ShowGainMp(int value)
        {
            m_n15.alpha = 1;
            StringBuilder sb = new StringBuilder("+");
            sb.Append(value);
            m_n15.text = sb.ToString();
            m_t1.Play(() =>
            {
                m_n15.alpha = 0;
            });
        }

        /// <summary>
        /// 播放Buff音效
        /// </summary>
        private void PlayBuffAudio()
        {
            // Same gate as ShowHit, playing the second clip in the pool.
            if (UI.zhandou.UI_zhandou_win.isOpenShake || UIManager.Instance.IsCurWin("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win"))
            {
                var audioPool = EffectAudioPlayer.effectAudioPool;
                EffectAudioPlayer.Instance.audioSource.pan = 0.83f;
                EffectAudioPlayer.Instance.Play(audioPool[1]);
            }
        }
    }
}
