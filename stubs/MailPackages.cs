// Stand-in for the outside packages NReco.PdfGenerator and Aspose.Email, which NuGet does not
// serve here. src/MainWindow.cs only names these namespaces in its using lines and calls no member
// of them, so each is declared empty.
namespace NReco.PdfGenerator { }
namespace Aspose.Email.Storage.Pst { }
namespace Aspose.Email.Storage.Mbox { }
namespace Aspose.Email.Storage.Pst.PropertyCollections.Tc { }
