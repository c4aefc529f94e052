/*
 * Stand-in for the toolkit's layout object collection (IObjects): the objects of one document,
 * in the order of its template file. A template holds one object a line: its ObjectType name,
 * its object name and its text or data, tab-separated; a line break or a backslash in the text is
 * written \n, \r or \\.
 */
namespace LabelToolkit
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using bpac;

    internal sealed class ObjectList : IObjects
    {
        private readonly List<LabelObject> items = new List<LabelObject>();

        public static ObjectList Read(string path)
        {
            ObjectList list = new ObjectList();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Length > 0)
                {
                    string[] field = line.Split(new[] { '\t' }, 3);
                    ObjectType kind = (ObjectType)System.Enum.Parse(typeof(ObjectType), field[0]);
                    list.items.Add(new LabelObject(kind, field[1], field.Length > 2 ? Regex.Replace(field[2], @"\\([\\rn])", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : "\\") : string.Empty));
                }
            }

            return list;
        }

        /// <summary>
        /// The objects in the template format.
        /// </summary>
        public string Format()
        {
            StringBuilder text = new StringBuilder();
            foreach (LabelObject item in this.items)
            {
                text.Append(item.Kind).Append('\t').Append(item.Name).Append('\t').Append(Regex.Replace(item.Text, @"[\\\r\n]", m => m.Value == "\n" ? @"\n" : m.Value == "\r" ? @"\r" : @"\\")).Append('\n');
            }

            return text.ToString();
        }

        public LabelObject Find(string name)
        {
            return this.items.Find(o => o.Name == name);
        }

        public List<LabelObject> OfKind(ObjectType kind)
        {
            return this.items.FindAll(o => o.Kind == kind);
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        public int GetIndex(Object obj)
        {
            return this.items.IndexOf(obj as LabelObject);
        }

        public bool Remove(int index)
        {
            if (index < 0 || index >= this.items.Count)
            {
                return false;
            }

            this.items.RemoveAt(index);
            return true;
        }

        public int GetIndexByName(string Name, int indexBgn)
        {
            if (indexBgn < 0 || indexBgn > this.items.Count)
            {
                return -1;
            }

            return this.items.FindIndex(indexBgn, o => o.Name == Name);
        }

        public Object Insert(int index, ObjectType Type, int X, int Y, int Width, int Height, object option)
        {
            if (index < 0 || index > this.items.Count)
            {
                return null;
            }

            LabelObject item = new LabelObject(Type, string.Empty, string.Empty);
            item.SetPosition(X, Y, Width, Height);
            this.items.Insert(index, item);
            return item;
        }
    }
}
