namespace Torrimex.Obdatra.UI
{
    /// <summary>
    /// Use this enumeration to select the correct size for your graphic.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming")]
    public enum ThemeSize
    {
        /// <summary>
        /// Size of a button on the control panel.
        /// </summary>
        ControlPanelButton,
        /// <summary>
        /// Size of the control panel.
        /// </summary>
        ControlPanel,
        /// <summary>
        /// Size of the control panel popups.
        /// </summary>
        ControlPanelPopup,
        /// <summary>
        /// Size of the control panel popup label.
        /// </summary>
        ControlPanelPopupLabel,
        /// <summary>
        /// Sizes are numbered separately from ThemeLocation. MaxMinButton is 4 here but 19 in
        /// ThemeLocation, so a size must be matched by name, never by number.
        /// </summary>
        MaxMinButton,
        AlarmIcon,
        ApplicationDialog,
        TopMenu,
        TopMenuButton,
        DisplayButton,
        AlarmsButton,
        ControlButton,
        SystemMessagePanel,
        BottomMenu,
        BottomMenuButton,
        BackgroundForm,
        /// <summary>
        /// Size shared by the three 350x350 frames QKFrameChart, QKFrameRadar and QKFrameEcho. It
        /// is numbered 16.
        /// </summary>
        QKFrame
    };
}
