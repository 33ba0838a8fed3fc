namespace Move.My
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCode("MyTemplate", "14.0.0.0")]
    class MyApplication : Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public MyApplication()
        {
        }
    }
}
