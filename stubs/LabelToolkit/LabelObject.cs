/*
 * Stand-in for one of the toolkit's layout objects (IObject). Its font settings are attributes
 * kept by ObjectAttribute, so the font calls and Get/SetAttribute reach the same values; its data
 * is kept by kind, and kind 0 is the text or barcode data that the document's text calls and the
 * template file use.
 */
namespace LabelToolkit
{
    using System;
    using System.Collections.Generic;
    using bpac;

    internal sealed class LabelObject : bpac.Object
    {
        private readonly Dictionary<ObjectAttribute, object> attributes = new Dictionary<ObjectAttribute, object>();

        private readonly Dictionary<int, object> data = new Dictionary<int, object>();

        private int[] position = new int[4];

        private int[] align = new int[2];

        private int[] selection = new int[2];

        public LabelObject(ObjectType kind, string name, string text)
        {
            this.Kind = kind;
            this.Name = name;
            this.Text = text;
        }

        public ObjectType Kind { get; }

        public string Name { get; }

        public string Text
        {
            get { return this.GetData(0) as string ?? string.Empty; }
            set { this.data[0] = value; }
        }

        public bool SetAlign(int horizontal, int vertical)
        {
            this.align = new[] { horizontal, vertical };
            return true;
        }

        /// <summary>
        /// An attribute never set gives null here, so the font getters of an object read from a
        /// template give null, false or 0 rather than the font the label was designed with.
        /// </summary>
        public object GetAttribute(ObjectAttribute kind)
        {
            return this.attributes.TryGetValue(kind, out object value) ? value : null;
        }

        public bool SetAttribute(ObjectAttribute kind, object attribute)
        {
            this.attributes[kind] = attribute;
            return true;
        }

        public bool SetSelection(int start, int end)
        {
            this.selection = new[] { start, end };
            return true;
        }

        public bool SetFontName(string fontname) => this.SetAttribute(ObjectAttribute.boaFontName, fontname);

        public string GetFontName() => this.GetAttribute(ObjectAttribute.boaFontName) as string;

        public bool SetFontBold(bool fontbold) => this.SetAttribute(ObjectAttribute.boaFontBold, fontbold);

        public bool GetFontBold() => this.Flag(ObjectAttribute.boaFontBold);

        public bool SetFontEffect(FontEffect FontEffect) => this.SetAttribute(ObjectAttribute.boaFontEffect, (int)FontEffect);

        public FontEffect GetFontEffect() => (FontEffect)this.Number(ObjectAttribute.boaFontEffect);

        public bool SetFontItalics(bool FontItalics) => this.SetAttribute(ObjectAttribute.boaFontItalics, FontItalics);

        public bool GetFontItalics() => this.Flag(ObjectAttribute.boaFontItalics);

        public bool SetFontMaxPoint(int FontMaxPoint) => this.SetAttribute(ObjectAttribute.boaFontMaxPoint, FontMaxPoint);

        public int GetFontMaxPoint() => this.Number(ObjectAttribute.boaFontMaxPoint);

        public bool SetFontStrikeout(bool FontStrikeout) => this.SetAttribute(ObjectAttribute.boaFontStrikeout, FontStrikeout);

        public bool GetFontStrikeout() => this.Flag(ObjectAttribute.boaFontStrikeout);

        public bool SetFontUnderline(bool FontUnderline) => this.SetAttribute(ObjectAttribute.boaFontUnderline, FontUnderline);

        public bool GetFontUnderline() => this.Flag(ObjectAttribute.boaFontUnderline);

        /// <summary>
        /// The rectangle is only stored; nothing in this stub reads it back or lays the object out,
        /// while the toolkit moves and resizes the object on the label.
        /// </summary>
        public bool SetPosition(int X, int Y, int Width, int Height)
        {
            this.position = new[] { X, Y, Width, Height };
            return true;
        }

        /// <summary>
        /// The param argument is ignored here, and the data is only kept under its kind.
        /// </summary>
        public bool SetData(int kind, object data, object param)
        {
            this.data[kind] = data;
            return true;
        }

        public object GetData(int kind)
        {
            return this.data.TryGetValue(kind, out object value) ? value : null;
        }

        private bool Flag(ObjectAttribute kind) => Convert.ToBoolean(this.GetAttribute(kind) ?? false);

        private int Number(ObjectAttribute kind) => Convert.ToInt32(this.GetAttribute(kind) ?? 0);
    }
}
