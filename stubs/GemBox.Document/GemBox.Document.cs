// Stand-in for the commercial GemBox.Document component, which no package registry here serves.
// It holds only the members that TextStringConverter calls. It knows no valid licence key, so Save
// always refuses with a licence error, whatever key was set, and no PDF is ever written.
using System;
using System.IO;
using System.Text;

namespace GemBox.Document
{
  /// <summary>
  /// Keeps the licence key given to the component.
  /// </summary>
  public static class ComponentInfo
  {
    internal static string _licenseKey = string.Empty;

    public static void SetLicense(string licenseKey)
    {
      _licenseKey = licenseKey;
    }
  }

  /// <summary>
  /// The format a document is saved in.
  /// </summary>
  public class SaveOptions
  {
    public static readonly SaveOptions PdfDefault = new SaveOptions();
  }

  /// <summary>
  /// A document holding the text loaded into it.
  /// </summary>
  public class DocumentModel
  {
    internal StringBuilder _text = new StringBuilder();

    public DocumentModel()
    {
      Content = new ContentRange(this);
    }

    public ContentRange Content { get; private set; }

    /// <summary>
    /// Refuses to save: the licence check fails for every key.
    /// </summary>
    public void Save(Stream stream, SaveOptions options)
    {
      throw new InvalidOperationException("The license key '" + ComponentInfo._licenseKey + "' is not valid.");
    }
  }

  /// <summary>
  /// The whole content of a document.
  /// </summary>
  public class ContentRange
  {
    internal ContentRange(DocumentModel document)
    {
      Start = new ContentPosition(document);
    }

    public ContentPosition Start { get; private set; }
  }

  /// <summary>
  /// A position in a document where text is loaded.
  /// </summary>
  public class ContentPosition
  {
    private DocumentModel _document;

    internal ContentPosition(DocumentModel document)
    {
      _document = document;
    }

    public void LoadText(string text)
    {
      _document._text.Insert(0, text);
    }
  }
}
