using System;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.CommonApi.Common;
using Brimeto.TJ.CommonFiWrapper.Update;

namespace Brimeto.TJ.CommonApi.Update
{
    /// <summary>
    /// An update unit reports progress on the program it is writing.
    /// </summary>
    public class UpdateEventArgs : EventArgs
    {
        public FI_STATE Status { get; private set; }
        public UpdateProgramType ProgramType { get; private set; }

        public UpdateEventArgs(FI_STATE status, UpdateProgramType programType)
        {
            Status = status;
            ProgramType = programType;
        }
    }

    /// <summary>
    /// An update unit has written a program; NextProgramType is the one it expects next.
    /// </summary>
    public class UpdateCompletedEventArgs : EventArgs
    {
        public FI_STATE Status { get; private set; }
        public UpdateProgramType ProgramType { get; private set; }
        public UpdateProgramType NextProgramType { get; private set; }

        public UpdateCompletedEventArgs(FI_STATE status, UpdateProgramType programType, UpdateProgramType nextProgramType)
        {
            Status = status;
            ProgramType = programType;
            NextProgramType = nextProgramType;
        }
    }

    public class UpdateEventTypeConverter : IPltApiTypeConverter<Update_Evt, UpdateEventArgs>
    {
        public UpdateEventArgs ConvertTo(Update_Evt source)
        {
            return new UpdateEventArgs(source.Status, (UpdateProgramType)source.ProgramType);
        }
    }

    public class UpdateCompletedEventTypeConverter : IPltApiTypeConverter<UpdateCompleted_Evt, UpdateCompletedEventArgs>
    {
        public UpdateCompletedEventArgs ConvertTo(UpdateCompleted_Evt source)
        {
            return new UpdateCompletedEventArgs(source.Status, (UpdateProgramType)source.ProgramType, (UpdateProgramType)source.NextProgramType);
        }
    }
}
