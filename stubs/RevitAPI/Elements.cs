// Stand-in for the CAD host's API (assembly RevitAPI): documents, elements and their parameters,
// kept in memory. Public constructors stand where the host would create the objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum StorageType { None = 0, Integer = 1, Double = 2, String = 3, ElementId = 4 }

    public enum WallKind { Unknown = -1, Basic = 0, Curtain = 1, Stacked = 2 }

    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public class Document
    {
        private int _nextId = 1;

        internal List<Element> Elements { get; } = new List<Element>();

        internal ElementId Register(Element element)
        {
            Elements.Add(element);
            return new ElementId(_nextId++);
        }
    }

    public class Definition
    {
        public Definition(string name) { Name = name; }

        public string Name { get; }
    }

    public class Parameter
    {
        private object _value;

        public Parameter(string name, StorageType storageType, bool isReadOnly = false)
        {
            Definition = new Definition(name);
            StorageType = storageType;
            IsReadOnly = isReadOnly;
        }

        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsReadOnly { get; }

        public bool Set(string value)
        {
            if (IsReadOnly || StorageType != StorageType.String) return false;
            _value = value;
            return true;
        }

        public string AsString() => _value as string;
    }

    public class ParameterSet : List<Parameter>
    {
        public bool Insert(Parameter item) { Add(item); return true; }
    }

    public class Element
    {
        private string _name = "";

        public Element(Document document)
        {
            Document = document ?? new Document();
            Id = Document.Register(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public ParameterSet Parameters { get; } = new ParameterSet();

        public virtual string Name
        {
            get => _name;
            set => _name = value ?? throw new ArgumentNullException(nameof(value));
        }

        public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Definition.Name == name);
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }

        /// <summary>A blank bitmap of the asked size.</summary>
        public virtual System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size)
        {
            if (size.Width <= 0 || size.Height <= 0) throw new ArgumentException("The size must be positive.", nameof(size));
            // Always a blank bitmap here, whereas Revit's GetPreviewImage draws the type's
            // preview.
            return new System.Drawing.Bitmap(size.Width, size.Height);
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document) : base(document) { }
    }

    public class WallType : HostObjAttributes
    {
        public WallType(Document document, WallKind kind = WallKind.Basic) : base(document) { Kind = kind; }

        public WallKind Kind { get; }
    }

    public class View : Element
    {
        public View(Document document) : base(document) { }

        /// <summary>A name taken by another view of the same document is refused.</summary>
        public override string Name
        {
            get => base.Name;
            set
            {
                if (string.IsNullOrWhiteSpace(value)) throw new ArgumentException("The name is blank.", nameof(value));
                if (Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                    throw new ArgumentException("The name is already in use.", nameof(value));
                base.Name = value;
            }
        }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class RevitLinkInstance : Element
    {
        public RevitLinkInstance(Document document) : base(document) { }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0, Steel = 1, Concrete = 2, Wood = 3, Other = 4, PrecastConcrete = 5, Generic = 6, Aluminum = 7
    }
}
