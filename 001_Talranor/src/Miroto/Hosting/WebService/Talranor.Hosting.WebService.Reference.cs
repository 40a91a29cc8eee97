namespace Miroto.Hosting.WebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void WriteCompletedEventHandler(object sender, WriteCompletedEventArgs e);
}
