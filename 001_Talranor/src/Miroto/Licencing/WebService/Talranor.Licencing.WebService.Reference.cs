namespace Miroto.Licencing.WebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void VerifyLicenceCompletedEventHandler(object sender, VerifyLicenceCompletedEventArgs e);
}
