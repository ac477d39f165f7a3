/*
 * Names four connection modes, whose underlying values default to zero through three.
 */
namespace SI.ControllerMode
{
    public enum EquipmentConnectionMode
    {
        Offline,
        Online,
        Stand_alone,
        isoverlay0170
    }
}
