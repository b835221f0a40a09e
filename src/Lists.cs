/*
 * Named list types over List<T> for the interface's element types. Each class has the three base
 * constructors and a ToString that writes each item's own ToString on a separate line. None of
 * them adds storage, validation or behaviour beyond List<T>.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
	using System;
	using System.Text;
	using System.Collections.Generic;

    /// <summary>
    /// List of ReplacementInfo items, with List&lt;T&gt; semantics unchanged.
    /// </summary>
    public class ReplacementInfoList: List<ReplacementInfo> 
    {
        public ReplacementInfoList()
            :base()
        {
        }

        /// <summary>
        /// Copies the items of collection in their order. A null collection throws
        /// ArgumentNullException from List&lt;T&gt;.
        /// </summary>
        public ReplacementInfoList(IEnumerable<ReplacementInfo> collection)
            :base(collection)
        {
        }

        /// <summary>
        /// Capacity only presizes storage; a negative value throws ArgumentOutOfRangeException from
        /// List&lt;T&gt;.
        /// </summary>
        public ReplacementInfoList(System.Int32 capacity)
            :base(capacity)
        {
        }

        /// <summary>
        /// Joins the items with line breaks. Items A, B and C give "A", newline, "B", newline, "C",
        /// with no trailing break. An empty list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                // The first flag puts a separator before every item except the first.
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    // AppendLine() with no argument appends Environment.NewLine, so the separator
                    // depends on the platform.
                    builder.AppendLine(); 
                } 
                // A null element, if the element type allows one, throws NullReferenceException
                // here.
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// List of ErrorLocation items with the same constructors and line-per-item ToString.
    /// </summary>
    public class ErrorLocationList: List<ErrorLocation> 
    {
        public ErrorLocationList()
            :base()
        {
        }

        public ErrorLocationList(IEnumerable<ErrorLocation> collection)
            :base(collection)
        {
        }

        public ErrorLocationList(System.Int32 capacity)
            :base(capacity)
        {
        }

        /// <summary>
        /// A list with one item gives exactly that item's text, with no line break.
        /// </summary>
        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// KeyValuePair here is a non-generic type. The generic System.Collections.Generic.KeyValuePair
    /// needs two type arguments, so it cannot be the element type.
    /// </summary>
    public class KeyValuePairs: List<KeyValuePair> 
    {
        public KeyValuePairs()
            :base()
        {
        }

        public KeyValuePairs(IEnumerable<KeyValuePair> collection)
            :base(collection)
        {
        }

        public KeyValuePairs(System.Int32 capacity)
            :base(capacity)
        {
        }

        /// <summary>
        /// The text of each line comes entirely from KeyValuePair.ToString.
        /// </summary>
        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// List of Setting items with the same line-per-item ToString.
    /// </summary>
    public class SettingList: List<Setting> 
    {
        public SettingList()
            :base()
        {
        }

        public SettingList(IEnumerable<Setting> collection)
            :base(collection)
        {
        }

        public SettingList(System.Int32 capacity)
            :base(capacity)
        {
        }

        /// <summary>
        /// Two settings give their two ToString results separated by one Environment.NewLine.
        /// </summary>
        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// List of PrintMode items with the same pattern.
    /// </summary>
    public class PrintModeList: List<PrintMode> 
    {
        public PrintModeList()
            :base()
        {
        }

        public PrintModeList(IEnumerable<PrintMode> collection)
            :base(collection)
        {
        }

        public PrintModeList(System.Int32 capacity)
            :base(capacity)
        {
        }

        /// <summary>
        /// If PrintMode is an enum, each line is the member name, or the number for an undefined
        /// value.
        /// </summary>
        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// The element type is PunchPositionType, while the class name ends in List without "Type".
    /// </summary>
    public class PunchPositionList: List<PunchPositionType> 
    {
        public PunchPositionList()
            :base()
        {
        }

        public PunchPositionList(IEnumerable<PunchPositionType> collection)
            :base(collection)
        {
        }

        public PunchPositionList(System.Int32 capacity)
            :base(capacity)
        {
        }

        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// List of TrayNumber items with the same pattern.
    /// </summary>
    public class TrayList: List<TrayNumber> 
    {
        public TrayList()
            :base()
        {
        }

        public TrayList(IEnumerable<TrayNumber> collection)
            :base(collection)
        {
        }

        public TrayList(System.Int32 capacity)
            :base(capacity)
        {
        }

        /// <summary>
        /// An empty tray list prints as an empty string, not as a blank line.
        /// </summary>
        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// List of Int32 values; the constructors accept the same arguments as List&lt;Int32&gt;.
    /// </summary>
    public class DTW2Vtable: List<Int32> 
    {
        public DTW2Vtable()
            :base()
        {
        }

        public DTW2Vtable(IEnumerable<Int32> collection)
            :base(collection)
        {
        }

        public DTW2Vtable(System.Int32 capacity)
            :base(capacity)
        {
        }

        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                // Int32.ToString() uses the current culture, so [1, -20] gives "1", a newline,
                // then "-20" in the culture's negative format.
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

    /// <summary>
    /// List of ConsumableUsed items, with the same constructors and line-per-item ToString as the
    /// other lists.
    /// </summary>
    public class ConsumablesUsedList: List<ConsumableUsed> 
    {
        public ConsumablesUsedList()
            :base()
        {
        }

        public ConsumablesUsedList(IEnumerable<ConsumableUsed> collection)
            :base(collection)
        {
        }

        public ConsumablesUsedList(System.Int32 capacity)
            :base(capacity)
        {
        }

        /// <summary>
        /// The result has one line per consumable, in list order.
        /// </summary>
        public override string ToString()
        {
            bool first = true; 
            var builder = new StringBuilder(); 
            foreach(var item in this) 
            { 
                if(first) 
                { 
                    first = false; 
                } 
                else 
                { 
                    builder.AppendLine(); 
                } 
                builder.Append(item.ToString()); 
            } 
            return builder.ToString(); 
        }
    }

}
