using SFRLProxy;

namespace RadioTester
{
    /// <summary>
    /// A radio firmware upgrade's state as the radio link reports it: status (see
    /// UpgradeStatusEnum) and progress in percent.
    /// </summary>
    public class FWUpgradeStatus
    {
        public int status;
        public int progress;
    }

    public enum UpgradeStatusEnum
    {
        /// <summary>The radio link is loading the firmware into the radio.</summary>
        FWStatusUpgradingRadio = SFRLWrapperFWSyncStatusEnum.InProgress,
    }
}
