using FairyGUI;

namespace Welrovo.Util
{
    /// <summary>
    /// The loader class the loading window registers with UIObjectFactory.SetLoaderExtension, so
    /// every GLoader built from a package is an ImgLoader. It adds nothing the callers use beyond
    /// GLoader itself.
    /// </summary>
    public class ImgLoader : GLoader
    {
    }
}
