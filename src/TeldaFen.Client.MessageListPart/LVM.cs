namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// Offsets from LVM_FIRST. For example, LVM_GETHEADER is 0x1000 + 31 = 0x101F.
    /// </summary>
    public enum LVM
    {
        LVM_FIRST = 0x1000,
        LVM_GETHEADER = (LVM_FIRST + 31),
        LVM_GETITEMSTATE = (LVM_FIRST + 44),
        LVM_GETITEMTEXTW = (LVM_FIRST + 115), 
        LVM_GETSUBITEMRECT = (LVM_FIRST + 56), 
        LVM_SETIMAGELIST = (LVM_FIRST + 3), 
        LVM_SETITEMA = (LVM_FIRST + 6),
        LVM_SETITEMSTATE = (LVM_FIRST + 43), 
        LVM_SETITEMW = (LVM_FIRST + 76),
        LVM_ENABLEGROUPVIEW = (LVM_FIRST + 157),            
        LVM_INSERTGROUP = (LVM_FIRST + 145), 
    }
}
