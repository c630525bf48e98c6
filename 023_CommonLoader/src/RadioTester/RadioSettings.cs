/*
 * Groups a radio's settings into a read-only part and a read-write part, each created empty with
 * the object and replaceable through its property; the class is serializable.
 */
using System;

namespace RadioTester
{
    [Serializable]
    public class RadioSettings
    {

        private ReadOnlyRadioSettings readOnly = new ReadOnlyRadioSettings();

        private ReadWriteRadioSettings readWrite = new ReadWriteRadioSettings();

        public ReadOnlyRadioSettings ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public ReadWriteRadioSettings ReadWrite
        {
            get { return readWrite; }
            set { readWrite = value; }
        }

    }
}
