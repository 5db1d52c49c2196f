namespace OfficePickers.ColorPicker
{
    /// <summary>
    /// The ToolStripColorPickerDisplayType enumeration describes the button
    /// display style.
    /// </summary>
    public enum ToolStripColorPickerDisplayType
    {
        /// <summary>
        /// Normal button diplay mode with the regular image as the button image.
        /// </summary>
        NormalImage,
        /// <summary>
        /// Normal button diplay with the regular image as the button image and 
        /// text next to it.
        /// </summary>
        NormalImageAndText,

        /// <summary>
        /// Button diplay with underline and only image for the button image.
        /// </summary>
        UnderLineAndImage,
        /// <summary>
        /// Button diplay with underline and only text for the button image.
        /// </summary>
        UnderLineAndText,
        /// <summary>
        /// Button diplay with underline and image and text for the button image.
        /// </summary>
        UnderLineTextAndImage,
        /// <summary>
        /// Button diplay with only the underline for the button image .
        /// </summary>
        UnderLineOnly,
        /// <summary>
        /// Button diplay with no fill for the button image.
        /// </summary>
        None,
        /// <summary>
        /// Button diplay with only text for the button image.
        /// </summary>
        Text,
    }
}
