/*
 * Declares two COM interop interfaces for HTML DOM elements, each exposing a single string
 * property. The attributes let the runtime treat them as equivalent to the matching COM interfaces
 * by their Guid, so only the members declared here are callable through them.
 */
namespace mshtml {
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// The Guid must match the COM interface ID, because casting the underlying object to this type
    /// queries for that ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3050F28B-98B5-11CF-BB82-00AA00BDCE0B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IHTMLScriptElement {
        
        string text {
            // The getter and setter both marshal as BSTR and share DispId 1006; changing one
            // without the other would split reads and writes across different members.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1006)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1006)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3050F5D2-98B5-11CF-BB82-00AA00BDCE0B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IHTMLInputElement {
        
        string value {
            // As with text, both accessors carry the same DispId and the same BSTR marshalling.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(-2147413011)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-2147413011)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
#pragma warning restore 1591
