using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public enum BATTERY_STATE : Byte
    {
        /// <summary>
        /// Values 3 to 5 show a falling voltage in increasing order.
        /// </summary>
        BS_UNKNOWN = 0,			//State unknown
        BS_VOLTAGE_TO_HIGH = 1,	//Voltage to high -> no charging 
        BS_VOLTAGE_OKAY = 2,		//Correct voltage
        BS_BELOW_THRESHOLD_VALUE_1 = 3,	//Voltage threshold measurement 1
        BS_BELOW_THRESHOLD_VALUE_2 = 4,	//Voltage threshold measurement 2
        BS_VOLTAGE_TO_LOW = 5,	//Voltage to low -> red message
    }
}
