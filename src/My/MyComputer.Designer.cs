namespace NEGEjecutarAccion.My;

/// <summary>
/// Implements the Computer object used by the My namespace property.
/// This object allows your app to access all sorts of useful computer properties.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
{

    [global::System.Diagnostics.DebuggerHidden()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public MyComputer() : base()
    {
    }
}
