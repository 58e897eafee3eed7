namespace Torrimex.Obdatra.UI
{
    /// <summary>
    /// This class is an enumeration of all the graphics locations needed in the unit.
    /// Add new graphics locations here to create new places to add graphics for new screens in a
    /// new skin.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "renaming")]
    public enum ThemeLocation
    {
        /// <summary>
        /// Control panel area, where doors, display, microphone, speaker volume and brightness controls are located.
        /// </summary>
        ControlPanel,
        /// <summary>
        /// Pop-up area in the control panel, where speaker volume and brightness controls are located.
        /// </summary>
        ControlPanelPopup,
        /// <summary>
        /// Pop-up area in the control panel, where the door open menu is located.
        /// </summary>
        ControlPanelMenu,
        /// <summary>
        /// Control panel button, where the display door control is located
        /// (except QKVU : MDI is located).
        /// </summary>
        ControlPanelButton0,
        /// <summary>
        /// Control panel button, where the door open control is located.
        /// </summary>
        ControlPanelButton1,
        /// <summary>
        /// Control panel button, where the door close control is located.
        /// (except QKVV, where OUT is located).
        /// </summary>
        ControlPanelButton2,
        /// <summary>
        /// Control panel button, where the speaker volume control is located.
        /// </summary>
        ControlPanelButton3,
        /// <summary>
        /// Control panel button, where the microphone volume control is located.
        /// </summary>
        ControlPanelButton4,
        /// <summary>
        /// Control panel button, where the graphics brightness control is located.
        /// </summary>
        ControlPanelButton5,
        /// <summary>
        /// Control panel button, where the keypad brightness control is located.
        /// </summary>
        ControlPanelButton6,
        /// <summary>
        /// Dialog panel buttons, indexed 0 to 6 like the control panel buttons above. No values are
        /// set explicitly, so each member's number comes from its position: DialogPanelButton0 is
        /// 10 and DialogPanelButton6 is 16. Inserting or reordering members shifts the number of
        /// every member after that point.
        /// </summary>
        DialogPanelButton0,
        DialogPanelButton1,
        DialogPanelButton2,
        DialogPanelButton3,
        DialogPanelButton4,
        DialogPanelButton5,
        DialogPanelButton6,
        /// <summary>
        /// Icon located at the top of the 3 columns, used for representing alarms.
        /// </summary>
        AlarmIcon,
        /// <summary>
        /// The user can select the theme for the entire skin by placing a background image here.
        /// </summary>
        ApplicationDialog,
        /// <summary>
        /// Graphics for the maximize / minimize window buttons
        /// </summary>
        MaxMinButton,
        /// <summary>
        /// Graphics for the Display button. It is numbered 20, directly after MaxMinButton at 19.
        /// </summary>
        DisplayButton,
        /// <summary>
        /// Graphics for the Out button
        /// </summary>
        OutButton,
        /// <summary>
        /// Graphics for the In button
        /// </summary>
        InButton,
        /// <summary>
        /// Graphics for the 'Vessel Configuration' button on the settings dialog
        /// </summary>
        VesselButton,
        /// <summary>
        /// Graphics for the 'Save changes' and 'Discard Changes' buttons on the settings dialog
        /// </summary>
        SaveButton,
        /// <summary>
        /// Graphics for the MOB button
        /// </summary>
        MOBButton,
        /// <summary>
        /// Graphics for the Vol button
        /// </summary>
        VolButton,
        /// <summary>
        /// Graphics for the Alarms button
        /// </summary>
        AlarmsButton,        
        /// <summary>
        /// Graphics for the Control button
        /// </summary>
        ControlButton,
        /// <summary>
        /// Panel containing the System message 
        /// </summary>
        SystemMessagePanel,
        /// <summary>
        /// Border node that constrains the various options available to the user at any one time.
        /// </summary>
        BottomMenu,
        /// <summary>
        /// Background image for the main form. It is numbered 31. New locations added after it,
        /// such as the frames below, start at 32.
        /// </summary>
        BackgroundForm,

        /// <summary>
        /// 350x350 complete QK Frame for the Chart
        /// </summary>
        QKFrameChart,
        /// <summary>
        /// 350x350 complete QK Frame for the Radar
        /// </summary>
        QKFrameRadar,
        /// <summary>
        /// 350x350 complete QK Frame for the Echo
        /// </summary>
        QKFrameEcho
    };
}
