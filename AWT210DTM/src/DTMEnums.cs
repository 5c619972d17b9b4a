namespace AWT210DTM
{
    /// <summary>
    /// The indexes of the images that can be set in the image list 
    /// </summary>
    public enum ImageListIconIndex
    {
        /// <summary>
        /// The order matters: each value is a position in the image list, so images must be added
        /// in this same order.
        /// </summary>
        Not_modified = 0,
        Modified,
        Ok,
        Maintenance,
        Out_of_specs,
        Test,
        Fail
    }

    public enum EnumCaller
    {
        /// <summary>
        /// Zero is Cancel, so a field of this type left at its default reads as Cancel.
        /// </summary>
        Cancel = 0,
        Apply = 1,
        OK = 2,
        Close_gui = 3
    }
}
