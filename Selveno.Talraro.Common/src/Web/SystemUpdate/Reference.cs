#pragma warning disable 1591

namespace Selveno.Talraro.Common.Web.SystemUpdate {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getConcierUserRegisteredCompletedEventHandler(object sender, getConcierUserRegisteredCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void getConcierPWCompletedEventHandler(object sender, getConcierPWCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SystemUpdateUrlAndVersionCompletedEventHandler(object sender, SystemUpdateUrlAndVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SystemUpdateUrlAndVersion_HaspInfoCompletedEventHandler(object sender, SystemUpdateUrlAndVersion_HaspInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void SystemUpdateVersionCompletedEventHandler(object sender, SystemUpdateVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetExpireDateCompletedEventHandler(object sender, GetExpireDateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void ConfirmRssCompletedEventHandler(object sender, ConfirmRssCompletedEventArgs e);
}

#pragma warning restore 1591
