/*
 * Holds one lazily created, process-wide image quality command, picking its implementation from
 * the selected equipment's connection mode. On first access to Instance, the private constructor
 * runs SetCommand. Calling SetCommand again re-reads the mode, replaces the command, and resets
 * the shared IsSupportOrNot flag.
 */
using Singleton;
using SI.ControllerMode.Equipment;
using ProtocalLibComomon.IQCommand;

namespace ImageQuality
{
    public class ImageQualityCommon
    {
        private static readonly object syncRoot = new object();
        private static ImageQualityCommon instance;
        public static ImageQualityCommon Instance
        {
            get
            {
                // The outer check skips locking once the instance exists. The inner check stops
                // two threads that both passed the first check from each building an instance.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new ImageQualityCommon();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// This stays null if the connection mode matches no case in SetCommand.
        /// </summary>
        public IImageQualityCommand ImageQualityCommand = null;

        private ImageQualityCommon()
        {
            if (ImageQualityCommand == null)
            {
                SetCommand();
            }
        }
        /// <summary>
        /// 根据连接模式设置图像质量命令
        /// </summary>
        public void SetCommand()
        {
            //如果属于联网模式
            switch (NormalSingleton<SelectedEquipmentManager>.Instance.SelectedEquipmentConnectionMode)
            {
                case SI.ControllerMode.EquipmentConnectionMode.Offline:
                case SI.ControllerMode.EquipmentConnectionMode.Online:
                    ImageQualityCommand = new ImageQualityV4();
                    Common.Params.ConstValue.Instance.IsSupportOrNot = true;
                    break;
                //单机模式
                case SI.ControllerMode.EquipmentConnectionMode.Stand_alone:
                case SI.ControllerMode.EquipmentConnectionMode.isoverlay0170:
                    ImageQualityCommand = new ImageQualityV3();
                    // Stand_alone and isoverlay0170 both get ImageQualityV3, but only
                    // isoverlay0170 clears IsSupportOrNot.
                    if (NormalSingleton<SelectedEquipmentManager>.Instance.SelectedEquipmentConnectionMode == SI.ControllerMode.EquipmentConnectionMode.isoverlay0170)
                    {
                        Common.Params.ConstValue.Instance.IsSupportOrNot = false;
                    }
                    else Common.Params.ConstValue.Instance.IsSupportOrNot = true;
                    break;
                // For unlisted modes, the command and the flag keep whatever values they held
                // before.
                default:
                    break;
            }
        }
    }
}
