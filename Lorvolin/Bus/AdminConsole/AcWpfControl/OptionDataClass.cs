namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// オプション情報 (carried with a camera of GarsaVikConfigurationToolStartUpClass; nothing in
    /// this tree sets a member of it)
    /// </summary>
    [System.Serializable]
    public class OptionDataClass
    {
    }
}
