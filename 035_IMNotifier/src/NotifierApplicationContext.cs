using System.Windows.Forms;

/// <summary>
/// Keeps the message loop running while the notifier's form is hidden. The form is not made the
/// main form, which Application.Run would show again; the loop ends when the form closes or on
/// Application.Exit.
/// </summary>
internal class NotifierApplicationContext : ApplicationContext
{
    public NotifierApplicationContext(Form notifierForm)
    {
        notifierForm.FormClosed += delegate { ExitThread(); };
    }
}
