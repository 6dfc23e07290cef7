/*
 * Shows a shared waiting page while any reason is pending; reasons are string names or int reply
 * opcodes kept together in one list. The page opens when a new reason is added and closes once the
 * list is empty. One countdown, raised to the longest requested time, is ticked by update; on
 * expiry it reports int reasons as timeouts, runs callbacks for string reasons, and clears the
 * list. Incoming network messages remove the matching opcode. init must run before any other call,
 * because it creates the list and the relation map.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;

public class WaittingManager
{
    private static WaittingManager _instance;
    /// <summary>
    /// Holds boxed ints and strings together; update tells them apart with "is".
    /// </summary>
    private ArrayList mReasons;
    /// <summary>
    /// Maps a sent opcode to the reply opcode that ends its wait; used when an error reply names
    /// the sent opcode.
    /// </summary>
    private Dictionary<int, int> mWaitCodeRelation;
    /// <summary>
    /// Only ever raised by start calls and lowered by update, so time left over from waits that
    /// ended early carries into a later shorter request.
    /// </summary>
    private float mStillWaitingTime;
    /// <summary>
    /// Callbacks run only when the countdown expires; ending a wait normally discards them.
    /// </summary>
    private Dictionary<string, Action> _waitCB = new Dictionary<string, Action>();
    

    public WaittingManager()
    {

    }

    public static WaittingManager instance
    {
        get
        {
            if (_instance == null)
                _instance = new WaittingManager();
            return _instance;
        }
    }

    public void init()
    {
        mReasons = new ArrayList();
        mWaitCodeRelation = new Dictionary<int, int>();
        EventDispatcher.AddEventListener<int, object>(Events.NetworkEvent.OnDataRecv, onMsgHandler);
    }

    public void startWaitting(string resName, float showtime = 10f, Action cb = null)
    {
        // A repeated name neither reopens the page nor replaces the first callback, though it can
        // still extend the countdown.
        if (!mReasons.Contains(resName))
        {
            UI.UIManager.Instance.OpenWindow("UI_WaitingPage_win", false, false);
            mReasons.Add(resName);
        }
        if (showtime > mStillWaitingTime)
        {
            mStillWaitingTime = showtime;
        }
        if (cb != null && !_waitCB.ContainsKey(resName))
        {
            _waitCB.Add(resName, cb);
        }
    }

    public void EndWaitting(string resName)
    {
        if (mReasons.Contains(resName))
        {
            if (_waitCB.ContainsKey(resName))
            {
                _waitCB.Remove(resName);
            }
            mReasons.Remove(resName);
        }
        // Closes the page whenever no reasons remain, even if resName was never registered.
        if (mReasons.Count == 0)
        {
            UI.UIManager.Instance.CloseWindow("UI_WaitingPage_win");
        }
    }

    public void EndAllWaitting()
    {
        mReasons.Clear();
        _waitCB.Clear();
        UI.UIManager.Instance.CloseWindow("UI_WaitingPage_win");
    }

    public void startWaitting(int send_opcode, int opcode_to_hide, float showtime = 10.0f)
    {
        // The stored reason is the reply opcode, not the sent one; the relation keeps the first
        // mapping registered for send_opcode.
        int index = mReasons.IndexOf(opcode_to_hide);
        if (index == -1)
        {
            UI.UIManager.Instance.OpenWindow("UI_WaitingPage_win", false, true);
            mReasons.Add(opcode_to_hide);
        }

        // 协议 A 返回值为 B	
        if (!mWaitCodeRelation.ContainsKey(send_opcode))
        {
            mWaitCodeRelation[send_opcode] = opcode_to_hide;
        }

        if (showtime > mStillWaitingTime)
        {
            mStillWaitingTime = showtime;
        }
    }

    public void update(float t)
    {
        if (mReasons != null && mReasons.Count > 0)
        {
            // t is subtracted from the shared countdown only while some reason is pending.
            mStillWaitingTime -= t;
            if (mStillWaitingTime <= 0.0f)
            {
                UI.UIManager.Instance.CloseWindow("UI_WaitingPage_win");
                for (int i = 0; i < mReasons.Count; i++)
                {
                    // Int reasons are reported to ServerProxy as timeouts. Each string reason's
                    // callback is removed from the map before it runs.
                    if (mReasons[i] is int)
                    {
                        ServerProxy.Instance.onBoardcastReceiveTimeout((int)mReasons[i]);
                    }
                    if (mReasons[i] is string && _waitCB.ContainsKey(mReasons[i] as string))
                    {
                        Action waitCb = _waitCB[mReasons[i] as string];
                        _waitCB.Remove(mReasons[i] as string);
                        waitCb();
                    }
                }
                mReasons.Clear();
            }
        }
    }

    private void decreaseReason(int opcode)
    {
        int index = mReasons.IndexOf(opcode);
        if (index != -1)
        {
            mReasons.RemoveAt(index);
        }
        if (mReasons.Count == 0)
        {
            UI.UIManager.Instance.CloseWindow("UI_WaitingPage_win");
        }
    }

    private void onMsgHandler(int opcode, object msg)
    {
        // 错误代码
        if (opcode != 4)
        {
            // Any message except opcode 4 ends the wait on its own opcode; opcode 4 carries an
            // HPErrorCode whose HpCode names the request that failed.
            decreaseReason(opcode);
        }
        // 包含错误代码
        else
        {
            HPErrorCode errorMsg = (HPErrorCode)msg;
            int waitingOpcode = getWaitingOpcode(errorMsg.HpCode);
            decreaseReason(waitingOpcode);
        }
    }

    // 如果不能和错误代码一一对应的opcode协议需要记录
    // opcode+1 为错误代码
    private int getWaitingOpcode(int opcode)
    {
        // E.g. a failed 1201 with no relation ends the wait on 1202, while a registered
        // 1201-to-1300 relation ends it on 1300.
        int waitingOpcode = opcode + 1;
        if (mWaitCodeRelation.ContainsKey(opcode))
        {
            waitingOpcode = mWaitCodeRelation[opcode];
        }
        return waitingOpcode;
    }

}
