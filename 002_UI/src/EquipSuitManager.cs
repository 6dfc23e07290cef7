/*
 * Keeps the list of equipment ids chosen for decomposition, capped at eight, and turns UI events
 * into server requests for evolution and decomposition. Init registers one handler per EquipSuit
 * event on the shared EventDispatcher, and Dispose removes the same pairs, so Init must run before
 * these events are raised. The selection handlers change the list, raise RefreshDecompose, and
 * raise RefreshCanChose with false when the cap is reached and with true when room opens again. A
 * decomposition request leaves the list unchanged; it is cleared only when the reply event arrives
 * or CancelAll runs.
 */
using System;
using System.Collections.Generic;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using Welrovo.Util;
using UI;

public class EquipSuitManager
{
    public const int MaxSelectedEquipments = 8; //最多从背包中选出多少装备

    private static EquipSuitManager _instance;

    private List<long> _selectedEquipments = new List<long>();  //被选择的装备

    public EquipSuitManager() 
    { }

    public static EquipSuitManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new EquipSuitManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// This returns the live list rather than a copy, so changes made through it raise none of the
    /// refresh events.
    /// </summary>
    public List<long> SelectedEquipments { get { return _selectedEquipments; } }

    /// <summary>
    /// 模块初始化函数
    /// </summary>
    public void Init()
    {
        EventDispatcher.AddEventListener<long>(Events.EquipSuit.ReqEvolution, ReqEvolution);
        EventDispatcher.AddEventListener(Events.EquipSuit.RecvEvolution, RecvEvolution);
        EventDispatcher.AddEventListener<long>(Events.EquipSuit.AddOneEquipment, AddOneEquipment);
        EventDispatcher.AddEventListener<long>(Events.EquipSuit.CancelOneEquipment, CancelOneEquipment);
        EventDispatcher.AddEventListener(Events.EquipSuit.ReqDecompose, ReqDecompose);
        EventDispatcher.AddEventListener(Events.EquipSuit.RecvDecompose, RecvDecompose);
        EventDispatcher.AddEventListener(Events.EquipSuit.QuickChoose, QuickChoose);
        EventDispatcher.AddEventListener(Events.EquipSuit.CancelAll, CancelAll);
        
    }

    /// <summary>
    /// 模块销毁函数
    /// </summary>
    public void Dispose()
    {
        EventDispatcher.RemoveEventListener<long>(Events.EquipSuit.ReqEvolution, ReqEvolution);
        EventDispatcher.RemoveEventListener(Events.EquipSuit.RecvEvolution, RecvEvolution);
        EventDispatcher.RemoveEventListener<long>(Events.EquipSuit.AddOneEquipment, AddOneEquipment);
        EventDispatcher.RemoveEventListener<long>(Events.EquipSuit.CancelOneEquipment, CancelOneEquipment);
        EventDispatcher.RemoveEventListener(Events.EquipSuit.ReqDecompose, ReqDecompose);
        EventDispatcher.RemoveEventListener(Events.EquipSuit.RecvDecompose, RecvDecompose);
        EventDispatcher.RemoveEventListener(Events.EquipSuit.QuickChoose, QuickChoose);
        EventDispatcher.RemoveEventListener(Events.EquipSuit.CancelAll, CancelAll);
    }


    private void ReqEvolution(long equipId)
    {
        HPEquipEvolution pkt = new HPEquipEvolution();
        pkt.EquipId = equipId;
        ServerProxy.Instance.SendPakcet(pkt);
    }

    private void RecvEvolution()
    {
        UIManager.Instance.ShowFixText(common.getLanguageString("@EvolutionSuccess"));
        EventDispatcher.TriggerEvent(Events.UIEvents.Suit.RefreshAfterEvolution);
    }

    /// <summary>
    /// 直接发包分解当前列表中选中的物品
    /// </summary>
    private void ReqDecompose()
    {
        // An empty selection shows a hint instead of sending. Otherwise every selected id goes
        // into a single request.
        if (_selectedEquipments.Count == 0)
        {
            UIManager.Instance.ShowFixText(common.getLanguageString("@NoSuitDecomposition"));
            return;
        }
        HPEquipDecompose pkt = new HPEquipDecompose();
        for (int i = 0; i < _selectedEquipments.Count; i++)
        {
            pkt.EquipId.Add(_selectedEquipments[i]);
        }
        ServerProxy.Instance.SendPakcet(pkt);
    }

    /// <summary>
    /// 清空选中的物品栏并且刷新UI
    /// </summary>
    private void RecvDecompose()
    {
        // The selection is cleared only here, on the reply, so it stays intact while the request
        // is pending.
        _selectedEquipments.Clear();
        EventDispatcher.TriggerEvent(Events.UIEvents.Suit.RefreshDecompose);
        EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshCanChose, true);
    }

    private void CancelAll()
    {
        _selectedEquipments.Clear();
        EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshCanChose, true);
    }

    /// <summary>
    /// 快速选择一键选择回收装备
    /// </summary>
    private void QuickChoose()
    {
        // Candidates are added in the order UserEquipManager returns them, skipping ids already
        // chosen and stopping at the cap. With 6 selected and 5 new candidates, only the first 2
        // are added.
        List<long> quicklist = UserEquipManager.getCanDecomposeEquip();
        for (int i=0; i<quicklist.Count; i++)
        {
            if (_selectedEquipments.Count >= EquipSuitManager.MaxSelectedEquipments)
            {
                break;
            }

            if (!_selectedEquipments.Contains(quicklist[i]))
            {
                _selectedEquipments.Add(quicklist[i]);
            }
        }
        EventDispatcher.TriggerEvent(Events.UIEvents.Suit.RefreshDecompose);
        // RefreshCanChose(false) fires only when the cap is reached; below the cap, no
        // choosable-state event is raised.
        if (_selectedEquipments.Count >= EquipSuitManager.MaxSelectedEquipments)
        {
            EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshCanChose, false);
        }
    }

    private void AddOneEquipment(long itemId)
    {
        // Duplicates are logged and ignored. This method does not check the cap; reaching it only
        // raises RefreshCanChose(false).
        if (_selectedEquipments.Contains(itemId))
        {
            LoggerHelper.Error("itemId:"+ itemId + " already has been selected", true);
            return;
        }
        _selectedEquipments.Add(itemId);
        EventDispatcher.TriggerEvent(Events.UIEvents.Suit.RefreshDecompose);
        if (_selectedEquipments.Count >= EquipSuitManager.MaxSelectedEquipments)
        {
            EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshCanChose, false);
        }
    }

    private void CancelOneEquipment(long itemId)
    {
        if (!_selectedEquipments.Contains(itemId))
        {
            LoggerHelper.Error("itemId:" + itemId + " has not been selected", true);
            return;
        }
        _selectedEquipments.Remove(itemId);
        EventDispatcher.TriggerEvent(Events.UIEvents.Suit.RefreshDecompose);
        // Choosing is re-enabled only on the step from 8 selected to 7, which mirrors the disable
        // raised when the cap is reached.
        if (_selectedEquipments.Count == EquipSuitManager.MaxSelectedEquipments - 1)
        {
            EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshCanChose, true);
        }
    }

    public bool IsChosed(long id)
    {
        return _selectedEquipments.Contains(id);
    }
}
