/*
 * Stores the connection mode that the tests set before calling SetCommand.
 */
namespace SI.ControllerMode.Equipment
{
    public class SelectedEquipmentManager
    {
        public EquipmentConnectionMode SelectedEquipmentConnectionMode { get; set; }
    }
}
