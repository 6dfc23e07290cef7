/*
 * Runs one combatant's panel in a battle. CreateInstance builds it from the FairyGUI package, and
 * ConstructFromXML binds its children and transitions by index. OnInit fills name, level, HP and
 * MP from a Character, then clears overlays through Reset. Update is then called with each Person
 * snapshot: it looks up the slot's maximum stats, plays number, hit, buff and skill effects,
 * rebuilds the buff line, tweens both bars and sets the death or escape marker. Each floating
 * number has its own text field and transition and hides itself when that transition completes.
 */
using System;
using System.Text;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using GameLogic;
using Welrovo.GameData;

namespace UI.zhandou
{
    public class UI_juesezuo : GComponent
    {
        /// <summary>
        /// FairyGUI resource URL of this component inside its package.
        /// </summary>
        public const string URL = "ui://iode2at5ikd6w";

        public GTextField m_n8;
        public GTextField m_n9;
        public GTextField m_n11;
        public UI_ZhanDou_JinDuTiao4 m_n36;
        public UI_ZhanDou_JinDuTiao3 m_n35;
        public GLoader m_n32;
        public GTextField m_n21;
        public GTextField m_n26;
        public GImage m_n38;
        public GImage m_n29;
        public GImage m_n30;
        public UI_BattleBuff m_n27;
        public UI_BattleHit m_n28;
        public GTextField m_n24;
        public GTextField m_n23;
        public GTextField m_n22;
        public GTextField m_n25;
        public GTextField m_n31;
        public GTextField m_n37;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        /// <summary>
        /// Battle slot copied from the Character in OnInit.
        /// </summary>
        public int pos;
        
        public bool isOpenShake { get; set; }

        /// <summary>
        /// Set by OnInit; when true, Update reads maximum stats from ViewBattleFightHelper instead
        /// of BattleFightHelper.
        /// </summary>
        private bool _isView;

        public UI_juesezuo()
        {
        }
        
        public static UI_juesezuo CreateInstance()
        {
            // The explicit cast throws unless the package item was created as this class.
            return (UI_juesezuo)UIPackage.CreateObject("zhandou", "juesezuo");
        }
        
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The base call creates the children and transitions, so the lookups below only work
            // after it.
            base.ConstructFromXML(xml);
            // Children are taken by their index in the package layout, so the casts depend on that
            // order: inserting or reordering a child in the editor shifts every later index and
            // breaks these assignments.
            this.m_n8 = (GTextField)(this.GetChildAt(0));
            this.m_n9 = (GTextField)(this.GetChildAt(1));
            this.m_n11 = (GTextField)(this.GetChildAt(2));
            this.m_n36 = (UI_ZhanDou_JinDuTiao4)(this.GetChildAt(3));
            this.m_n35 = (UI_ZhanDou_JinDuTiao3)(this.GetChildAt(4));
            this.m_n32 = (GLoader)(this.GetChildAt(5));
            this.m_n21 = (GTextField)(this.GetChildAt(6));
            this.m_n26 = (GTextField)(this.GetChildAt(7));
            this.m_n38 = (GImage)(this.GetChildAt(8));
            this.m_n29 = (GImage)(this.GetChildAt(9));
            this.m_n30 = (GImage)(this.GetChildAt(10));
            this.m_n27 = (UI_BattleBuff)(this.GetChildAt(11));
            this.m_n28 = (UI_BattleHit)(this.GetChildAt(12));
            this.m_n24 = (GTextField)(this.GetChildAt(13));
            this.m_n23 = (GTextField)(this.GetChildAt(14));
            this.m_n22 = (GTextField)(this.GetChildAt(15));
            this.m_n25 = (GTextField)(this.GetChildAt(16));
            this.m_n31 = (GTextField)(this.GetChildAt(17));
            this.m_n37 = (GTextField)(this.GetChildAt(18));
            this.m_t0 = this.GetTransitionAt(0);
            this.m_t1 = this.GetTransitionAt(1);
            this.m_t2 = this.GetTransitionAt(2);
            this.m_t3 = this.GetTransitionAt(3);
            this.m_t4 = this.GetTransitionAt(4);
            this.m_t5 = this.GetTransitionAt(5);
        }

        /// <summary>
        /// Must run before Update, because it records _isView. Text shows current over maximum, so
        /// curHp 30 and hp 100 give "30/100", but both bars start at 100 whatever the current
        /// values are; Update later tweens them to the real ratio.
        /// </summary>
        public void OnInit(ProtoFiles.BattleInfo.Character onechar, bool isView = false)
        {
            SetIcon(onechar);
            this.pos = onechar.pos;
            this._isView = isView;
            this.m_n8.text = onechar.name;
            this.m_n9.text = common.getLanguageString("@XLevel", onechar.level);
            this.m_n26.text = new StringBuilder().Append(onechar.curHp).Append("/").Append(onechar.hp).ToString();
            this.m_n21.text = new StringBuilder().Append(onechar.curMp).Append("/").Append(onechar.mp).ToString();
            this.m_n35.value = 100;
            this.m_n36.value = 100;
            // Clears any floating number, buff text, skill name, marker and hit or buff effect
            // left from an earlier use.
            Reset();
        }

        /// <summary>
        /// Types 1 and 2 use the round face icon. Type 3 picks by itemId: 9000 to 9999 gives the
        /// NPC icon, above 1000000 the elite boss icon, and anything else, including 1000000
        /// itself, the monster icon. Any other type leaves the loader's url unchanged.
        /// </summary>
        private void SetIcon(ProtoFiles.BattleInfo.Character info)
        {
            switch (info.type)
            {
                case 1:
                    this.m_n32.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.itemId);
                    break;
                case 2:
                    this.m_n32.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.itemId);
                    break;
                case 3:
                    if (info.itemId >= 9000 && info.itemId < 10000)
                    {
                        this.m_n32.url = RoleData.GetNPCIcon(info.itemId);
                    }
                    else if (info.itemId > 1000000)
                    {
                        this.m_n32.url = RoleData.GetEliteBossIcon(info.itemId);
                    }
                    else
                    {
                        this.m_n32.url = RoleData.GetMonsterIcon(info.itemId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Number fields and the death and escape markers are hidden through alpha, matching how
        /// the Show methods and Update reveal them by setting alpha to 1.
        /// </summary>
        private void Reset()
        {
            this.m_n23.alpha = 0;
            this.m_n22.alpha = 0;
            this.m_n24.alpha = 0;
            this.m_n25.alpha = 0;
            this.m_n11.text = string.Empty;
            this.m_n37.text = string.Empty;
            this.m_n31.alpha = 0;
            this.m_n29.alpha = 0;
            this.m_n30.alpha = 0;
            this.m_n27.visible = false;
            this.m_n28.visible = false;
        }

        /// <summary>
        /// _char holds the slot's maximum HP and MP, while person carries current values, effect,
        /// buffs and status. If no character matches person.pos, the error is logged and nothing on
        /// the panel changes.
        /// </summary>
        public void Update(ProtoFiles.BattleInfo.Person person, bool isHit, bool isBuff, string skillname)
        {
            ProtoFiles.BattleInfo.Character _char;
            if (_isView)
            {
                _char = GameLogic.ViewBattleFightHelper.Instance.GetFightChar(person.pos);
            }
            else
            {
                _char = GameLogic.BattleFightHelper.Instance.GetFightChar(person.pos);
            }
            if (_char == null)
            {
                LoggerHelper.Error("Person pos:" + person.pos + " not found in FightChar", true);
                return;
            }

            #region 播放伤害数字动画
            // effectType is an int cast straight to ActioneffectType; values without a case in
            // ShowActionNum show nothing.
            if (person.effect != null)
            {
                ShowActionNum((ActioneffectType)person.effect.effectType, person.effect.effectValue);
            }
            #endregion

            #region 播放挨打动画
            if (isHit)
            {
                ShowHit();
            }
            #endregion

            #region 处理Buff逻辑
            // Each known buff adds "name rounds " to the gain list when gain is 1 and to the other
            // list otherwise, so a gain buff named A with 3 rounds adds "A 3 ". Unknown ids are
            // logged and skipped. Buff id 1 with rounds left sets isShock, which feeds the shake
            // branch below.
            bool isShock = false;
            StringBuilder buffname = new StringBuilder();
            StringBuilder posBuff = new StringBuilder();
            StringBuilder negBuff = new StringBuilder();
            for (int i = 0; i < person.buffInfo.Count; i++)
            {
                BuffData buffdata;
                if (BuffData.dataMap.TryGetValue(person.buffInfo[i].buffId, out buffdata))
                {
                    if (buffdata.gain == 1)
                    {
                        posBuff.Append(buffdata.name);
                        posBuff.Append(" ");
                        posBuff.Append(person.buffInfo[i].buffRound);
                        posBuff.Append(" ");
                    }
                    else
                    {
                        negBuff.Append(buffdata.name);
                        negBuff.Append(" ");
                        negBuff.Append(person.buffInfo[i].buffRound);
                        negBuff.Append(" ");
                    }
                    if (buffdata.id == 1 && person.buffInfo[i].buffRound > 0)
                    {
                        isShock = true;
                    }
                }
                else
                {
                    LoggerHelper.Error("buffId " + person.buffInfo[i].buffId + " not found", true);
                    continue;
                }
            }

            // Gain text comes before the other list, each wrapped by its FightLogData template.
            if (posBuff.Length > 0)
            {
                buffname.Append(FightLogData.GetContent("AddBuff", posBuff.ToString()));
            }
            if (negBuff.Length > 0)
            {
                buffname.Append(FightLogData.GetContent("DeBuff", negBuff.ToString()));
            }
            // Any nonzero status, which includes the dead and escaped values tested below, leaves
            // the buff line empty.
            if (person.status != 0)
            {
                buffname.Length = 0;
            }
            this.m_n11.text = buffname.ToString();

            #endregion

            #region 更新血蓝量，检测是否死亡或者逃跑, 更新头像显示
            
            // HP text uses the snapshot's current value over the slot's maximum.
            this.m_n26.text = new StringBuilder().Append(person.hp).Append("/").Append(_char.hp).ToString();

            // A zero maximum skips the bar to avoid dividing by zero. The ratio is floored to a
            // whole percent: 37 of 120 gives 0.308, so the bar tweens to 30 over 0.25 seconds.
            if (_char.hp != 0)
            {
                float limitHp = (float)person.hp / (float)_char.hp;
                this.m_n35.TweenValue(Mathf.FloorToInt(limitHp * 100), 0.25f);
            }

            this.m_n21.text = new StringBuilder().Append(person.mp).Append("/").Append(_char.mp).ToString();
            
            if (_char.mp != 0)
            {
                this.m_n36.TweenValue(Mathf.FloorToInt((float)person.mp / (float)_char.mp * 100), 0.25f);
            }
            // Markers are only turned on here; only Reset, called from OnInit, hides them again. A
            // zero maximum HP counts as dead.
            if (person.status == 2 || _char.hp == 0)
            {
                //character dead
                m_n29.alpha = 1;
            }
            else if (person.status == 1)
            {
                //singal player escape
                m_n30.alpha = 1;
            }
            #endregion

            #region 震屏幕
            // The buff animation takes precedence; otherwise ShowShake runs for effectType 1 or
            // when a buff with id 1 still has rounds left.
            if (isBuff)
            {
                ShowBuff();
            }
            else if((person.effect != null && person.effect.effectType == 1) || isShock)
            {
                ShowShake();
            }
            #endregion

            #region 显示技能
            // Null or empty names show nothing.
            if (!string.IsNullOrEmpty(skillname))
            {
                ShowSkill(skillname);
            }
            #endregion
        }

        /// <summary>
        /// The hit effect becomes visible, plays its own transition and hides itself on completion.
        /// Sound plays only when the static option on UI_zhandou_win is on or the window named here
        /// is current; it uses the first clip of the shared pool, with the audio source's pan set
        /// to 0.83.
        /// </summary>
        private void ShowHit()
        {
            m_n28.visible = true;
            m_n28.m_t0.Play(
                delegate()
                {
                    m_n28.visible = false;
                }
            );
            if (UI_zhandou_win.isOpenShake || UIManager.Instance.IsCurWin("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win"))
            {
                var clips = EffectAudioPlayer.effectAudioPool;
                EffectAudioPlayer.Instance.audioSource.pan = 0.83f;
                EffectAudioPlayer.Instance.Play(clips[0]);
            }
        }

        /// <summary>
        /// State for the slide in doBack and onBackEnd: oldX is where onBackEnd returns to, and the
        /// two ids let either timer be removed.
        /// </summary>
        private float oldX;
        private uint backTimeID;
        private uint backTimeID2;
        /// <summary>
        /// Removes both timers so an earlier slide stops before a new one starts. It then moves x
        /// right by 6 per callback toward x + 50 and snaps once within 6. From x 100 the target is
        /// 150; after eight steps x is 148, close enough, so x becomes 150 and onBackEnd starts.
        /// </summary>
        private void doBack()
        {
            oldX = 0;
            TimerHeap.DelTimer(backTimeID);
            TimerHeap.DelTimer(backTimeID2);
            var tx = this.x + 50;
            backTimeID = TimerHeap.AddTimer(0, 16, () =>
            {
                this.x += 6;
                if (Math.Abs(tx - this.x) < 6)
                {
                    this.x = tx;
                    TimerHeap.DelTimer(backTimeID);
                    onBackEnd();
                }
            });   
        }

        /// <summary>
        /// Captures oldX as the target, then moves x left by 6 per callback until it is within 6,
        /// snaps, and removes its own timer.
        /// </summary>
        private void onBackEnd()
        {
            var tx = oldX;
            backTimeID2 = TimerHeap.AddTimer(0, 16, () =>
            {
                this.x -= 6;
                if (Math.Abs(tx - this.x) < 6)
                {
                    this.x = tx;
                    TimerHeap.DelTimer(backTimeID2);
                }
            });
        }

        /// <summary>
        /// Uses the same show, play and hide pattern as ShowHit, then plays buff audio.
        /// </summary>
        private void ShowBuff()
        {
            m_n27.visible = true;
            m_n27.m_t0.Play(
                delegate()
                {
                    m_n27.visible = false;
                }
            );
            playBuffAudio();
        }

        /// <summary>
        /// The name stays on screen for the length of transition t5 and is cleared when it
        /// completes.
        /// </summary>
        private void ShowSkill(string skillname)
        {
            m_n37.text = skillname;
            m_t5.Play(
                delegate()
                {
                    m_n37.text = string.Empty;
                }
            );
            playBuffAudio();
        }

        private void ShowShake()
        {
        }

        /// <summary>
        /// Each case uses its own field and transition, so different number kinds can show at the
        /// same time.
        /// </summary>
        private void ShowActionNum(ActioneffectType type, int value)
        {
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Normal damage gets a minus sign, so 25 shows as "-25" in its field through t0 and is
        /// hidden again afterwards.
        /// </summary>
        private void ShowNormal(int value)
        {
            this.m_n23.alpha = 1;
            m_n23.text = new StringBuilder().Append("-").Append(value).ToString();
            m_t0.Play(
                delegate()
                {
                    this.m_n23.alpha = 0;
                }
            );
        }

        /// <summary>
        /// Like ShowNormal, but with its own field and t3, plus buff audio.
        /// </summary>
        private void ShowCrit(int value)
        {
            this.m_n24.alpha = 1;
            m_n24.text = new StringBuilder().Append("-").Append(value).ToString();
            m_t3.Play(
                delegate()
                {
                    this.m_n24.alpha = 0;
                }
            );
            playBuffAudio();
        }

        /// <summary>
        /// Shows localized text instead of a number, through t4.
        /// </summary>
        private void ShowMiss()
        {
            this.m_n31.alpha = 1;
            this.m_n31.text = common.getLanguageString("@Miss");
            m_t4.Play(
                delegate()
                {
                    this.m_n31.alpha = 0;
                }
            );
        }

        /// <summary>
        /// Heals get a plus sign, so 40 shows as "+40", through t2.
        /// </summary>
        private void ShowHeal(int value)
        {
            this.m_n25.alpha = 1;
            m_n25.text = new StringBuilder().Append("+").Append(value).ToString();
            m_t2.Play(
                delegate()
                {
                    this.m_n25.alpha = 0;
                }
            );
        }

        /// <summary>
        /// MP gains also get a plus sign, in their own field through t1.
        /// </summary>
        private void ShowGainMp(int value)
        {
            this.m_n22.alpha = 1;
            m_n22.text = new StringBuilder().Append("+").Append(value).ToString();
            m_t1.Play(
                delegate()
                {
                    this.m_n22.alpha = 0;
                }
            );
        }
        /// <summary>
        /// Shared by ShowBuff, ShowSkill and ShowCrit. It has the same gate and pan as ShowHit but
        /// plays the second clip of the pool.
        /// </summary>
        private void playBuffAudio()
        {
            if (UI_zhandou_win.isOpenShake||UIManager.Instance.IsCurWin("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win"))
            {
                var clips = EffectAudioPlayer.effectAudioPool;
                EffectAudioPlayer.Instance.audioSource.pan = 0.83f;
                EffectAudioPlayer.Instance.Play(clips[1]);
            }
        }
    }
}
