/*
 * Declares a delegate type for void callbacks that receive a form name string.
 */
namespace HRM.Utilities
{
    public delegate void ShowDock(string _frmName);  
}
