/*
 * Checks how ImageQualityCommon.SetCommand turns the connection mode in the shared
 * SelectedEquipmentManager into a command type and a support flag. Both tests change process-wide
 * singletons, so each sets the mode, calls SetCommand and reads the results straight after.
 */
using System;
using Common.Params;
using ProtocalLibComomon.IQCommand;
using SI.ControllerMode;
using SI.ControllerMode.Equipment;
using Singleton;
using Xunit;

namespace ImageQuality.Tests
{
    public class ImageQualityCommonTests
    {
        /// <summary>
        /// isoverlay0170 is the one row that expects V3 and a cleared support flag.
        /// </summary>
        [Theory]
        [InlineData(EquipmentConnectionMode.Offline, typeof(ImageQualityV4), true)]
        [InlineData(EquipmentConnectionMode.Online, typeof(ImageQualityV4), true)]
        [InlineData(EquipmentConnectionMode.Stand_alone, typeof(ImageQualityV3), true)]
        [InlineData(EquipmentConnectionMode.isoverlay0170, typeof(ImageQualityV3), false)]
        public void SetCommandPicksCommandByConnectionMode(EquipmentConnectionMode mode, Type command, bool supported)
        {
            NormalSingleton<SelectedEquipmentManager>.Instance.SelectedEquipmentConnectionMode = mode;
            ImageQualityCommon.Instance.SetCommand();
            Assert.IsType(command, ImageQualityCommon.Instance.ImageQualityCommand);
            Assert.Equal(supported, ConstValue.Instance.IsSupportOrNot);
        }

        [Fact]
        public void SetCommandKeepsStateForUndefinedMode()
        {
            // Sets a known starting state first: a V3 command with support false.
            NormalSingleton<SelectedEquipmentManager>.Instance.SelectedEquipmentConnectionMode = EquipmentConnectionMode.isoverlay0170;
            ImageQualityCommon.Instance.SetCommand();
            IImageQualityCommand before = ImageQualityCommon.Instance.ImageQualityCommand;
            // 42 is outside the four declared values, so SetCommand must leave both the command
            // reference and the flag as they were.
            NormalSingleton<SelectedEquipmentManager>.Instance.SelectedEquipmentConnectionMode = (EquipmentConnectionMode)42;
            ImageQualityCommon.Instance.SetCommand();
            Assert.Same(before, ImageQualityCommon.Instance.ImageQualityCommand);
            Assert.False(ConstValue.Instance.IsSupportOrNot);
        }
    }
}
