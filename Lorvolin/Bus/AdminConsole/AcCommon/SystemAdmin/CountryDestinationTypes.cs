namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Destination the installation is set up for (CountryDestinationType in
    /// AdminConsoleConfig.xml). The name is handed to the property editor.
    /// </summary>
    public enum CountryDestinationTypes : int
    {
        J = 0,
        P = 1,
        GD = 2,
        CH = 3
    }
}
