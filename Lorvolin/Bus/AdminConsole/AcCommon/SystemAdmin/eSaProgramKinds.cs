/*
 * Numbers eight program choices 0 to 7, with NoOfKinds = 8 usable as an array length.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    public enum eSaProgramKinds
    {
        PROGRAM8 = 7, 
        PROGRAM7 = 6, 
        PROGRAM6 = 5, 
        PROGRAM5 = 4, 
        PROGRAM4 = 3, 
        PROGRAM3 = 2, 
        PROGRAM2 = 1, 
        PROGRAM1 = 0, 

        NoOfKinds = 8,
    }
}
