/*
 * Gives names to the non-zero ScoutKeyPress results, and each member takes its number from the
 * DevicesMESSCODE constant of the same name.
 */
namespace NORTATRO.PELDEZA.Drive.KMY350X
{
    /// <summary>
    /// Non-zero ScoutKeyPress results, named as the project's device codes (DevicesMESSCODE).
    /// </summary>
    public enum KMY350Error
    {
        /// <summary>
        /// Casting between this enum and DevicesMESSCODE keeps the number unchanged.
        /// </summary>
        FALSE = DevicesMESSCODE.FALSE,
        DeviceTypeError = DevicesMESSCODE.DeviceTypeError,
        DeviceNoOpen = DevicesMESSCODE.DeviceNoOpen,
        DeviceOpenError = DevicesMESSCODE.DeviceOpenError,
        NoResponse = DevicesMESSCODE.NoResponse,
        ParaparameterError = DevicesMESSCODE.ParaparameterError,
        CommumicationError = DevicesMESSCODE.CommumicationError,
        ClassISNULL = DevicesMESSCODE.ClassISNULL,
        FunctionError = DevicesMESSCODE.FunctionError,
    }
}
