namespace MileRex.Component
{
    /// <summary>
    /// What a side-panel tab page (Com_TabPage.tabcontroltype) holds: None for a browser or an
    /// information page, Report for a report; closing a report page also hides the right panel.
    /// </summary>
    public enum TabControlType
    {
        None,
        Report,
    }
}
