namespace UI
{
    /// <summary>
    /// Buttons of the confirm dialog. The value is the page index of the dialog's controller
    /// (UI_InitConfirm.m_c1): page 0 shows the confirm button only, page 1 confirm and cancel.
    /// </summary>
    public enum ConfirmType
    {
        Confirm = 0,
        ConfirmAndCancel = 1,
    }
}
