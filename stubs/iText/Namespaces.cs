// Stand-in for iText 7 (not served here): namespaces that 007's cDigitalSignServerSignaturePDF.cs
// and 008's Program.cs import but from which the tree uses no type. A using line needs the
// namespace to exist, so each holds one internal marker and nothing else.
namespace iText.Kernel.Crypto { internal static class NamespaceMarker { } }
namespace iText.Kernel.Font { internal static class NamespaceMarker { } }
namespace iText.IO.Font { internal static class NamespaceMarker { } }
namespace iText.Kernel.Pdf.Extgstate { internal static class NamespaceMarker { } }
namespace iText.Kernel.Utils { internal static class NamespaceMarker { } }
namespace iText.Forms { internal static class NamespaceMarker { } }
namespace iText.Forms.Fields { internal static class NamespaceMarker { } }
namespace iText.Kernel.Pdf.Canvas.Wmf { internal static class NamespaceMarker { } }
