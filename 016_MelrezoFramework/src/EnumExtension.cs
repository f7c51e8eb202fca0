using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Linq;
using Melrezo.Framework.DataAnnotations;
using System.ComponentModel;

namespace Melrezo.Framework
{
    /// <summary>
    /// convenience extensions for to expose Display attribute value from the given Enum
    /// </summary>
    public static class EnumExtension
    {
        /// <summary>
        /// returns display attribute values
        /// </summary>
        /// <param name="currentEnum"></param>
        /// <returns></returns>
        public static DisplayAttribute GetDisplay(this Enum currentEnum)
        {
            // get the display attribute
            FieldInfo field = currentEnum.GetType().GetField(currentEnum.ToString());
            // The field is looked up by the value's name, so currentEnum must be a single named
            // member. When the member has no DisplayAttribute, a fresh empty one is used, so
            // callers always get an instance.
            var att = Attribute.GetCustomAttribute(field, typeof(DisplayAttribute)) as DisplayAttribute ?? new DisplayAttribute();
 
            // try to convert the camel casestring value into a more readable sentence
            // eg BackgroundColor becomes Background Color

            // the display attribute can also return a blank string
            // account for this too
            if (string.IsNullOrEmpty(att.Name))
            {
                // The generated name is stored in the returned attribute, so its Name is never
                // left blank by this method.
                att.Name = currentEnum.ToString().ToSentenceCase();
            }

            return att;
        }

        /// <summary>
        /// returns BindableDisplay attribute values (updates in run time when culture changes)
        /// </summary>
        /// <param name="currentEnum"></param>
        /// <returns></returns>
        public static BindableDisplayAttribute GetLocDisplay(this Enum currentEnum)
        {
            // get the display attribute
            FieldInfo field = currentEnum.GetType().GetField(currentEnum.ToString());
            // Same lookup as GetDisplay, but for BindableDisplayAttribute. A fresh instance stands
            // in when the member has none.
            var att = Attribute.GetCustomAttribute(field, typeof(BindableDisplayAttribute)) as BindableDisplayAttribute ?? new BindableDisplayAttribute();

            // try to convert the camel case string value into a more readable sentence
            // eg BackgroundColor becomes Background Color

            // the display attribute can also return a blank string (in which case it is 'I'm not localised' property)
            // account for this too
            if (string.IsNullOrEmpty(att.Name))
            {
                att.Name = currentEnum.ToString().ToSentenceCase();
            }

            return att;
        }

        /// <summary>
        /// Returns a pairing with an Enum instance (key) and an associated DataAnnotations Display instance
        /// </summary>
        /// <param name="currentEnum"></param>
        /// <returns></returns>
        public static ReadOnlyCollection<KeyValuePair<Enum, string>> GetItems(this Enum currentEnum)
        {
            var result = new List<KeyValuePair<Enum, string>>();

            Array values = Enum.GetValues(currentEnum.GetType());

            foreach (Enum item in values)
            {
                // The text is GetDescription, not the name. A member with no Description gets null
                // text, because the Name fallback does not apply to it.
                result.Add(new KeyValuePair<Enum, string>(item, item.GetDisplay().GetDescription()));
            }
            return new ReadOnlyCollection<KeyValuePair<Enum, string>>(result);
        }
    }

    /// <summary>
    /// Convenience extensions for exposing display attribute and bindable display values from a given Enum
    /// </summary>
    public static class EnumExtension<T>
    {
        /// <summary>
        /// Returns a pairing with an Enum instance (key) and an associated DataAnnotations Display attribute
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static ReadOnlyCollection<KeyValuePair<DisplayAttribute, T>> GetDisplayValues(IEnumerable<T> values)
        {
            // C# does not allow a System.Enum constraint on T, so a non-enum T is rejected here at
            // run time.
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            // Only the given values are listed, in their given order, duplicates included.
            var result = values.Select(value => new KeyValuePair<DisplayAttribute, T>(
                (value as Enum).GetDisplay(), value)).ToList();

            return new ReadOnlyCollection<KeyValuePair<DisplayAttribute, T>>(result);
        }

        /// <summary>
        /// Returns a pairing with an Enum instance (key) and an associated DataAnnotations Display attribute
        /// </summary>
        /// <returns></returns>
        public static ReadOnlyCollection<KeyValuePair<DisplayAttribute, T>> GetDisplayValues()
        {
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            // Enum.GetValues returns members sorted by underlying value, not by declaration order,
            // so the list follows that order.
            var result = Enum.GetValues(typeof(T)).Cast<T>().Select(value => new KeyValuePair<DisplayAttribute, T>(
                (value as Enum).GetDisplay(), value)).ToList();

            return new ReadOnlyCollection<KeyValuePair<DisplayAttribute, T>>(result);
        }

        /// <summary>
        /// Returns a pairing with an Enum instance (key) and an associated DataAnnotations Bindable Display instance
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static ReadOnlyCollection<KeyValuePair<BindableDisplayAttribute, T>> GetLocDisplayValues(IEnumerable<T> values)
        {
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            var result = values.Select(value => new KeyValuePair<BindableDisplayAttribute, T>(
                (value as Enum).GetLocDisplay(), value)).ToList();

            return new ReadOnlyCollection<KeyValuePair<BindableDisplayAttribute, T>>(result);
        }

        /// <summary>
        /// Returns a pairing with an Enum instance (key) and an associated DataAnnotations Bindable Display instance
        /// </summary>
        /// <returns></returns>
        public static ReadOnlyCollection<KeyValuePair<BindableDisplayAttribute, T>> GetLocDisplayValues()
        {
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            var result = Enum.GetValues(typeof(T)).Cast<T>().Select(value => new KeyValuePair<BindableDisplayAttribute, T>(
                (value as Enum).GetLocDisplay(), value)).ToList();

            return new ReadOnlyCollection<KeyValuePair<BindableDisplayAttribute, T>>(result);
        }

        /// <summary>
        /// Returns a pairing with an Enum instance (key) and an associated string value
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static ReadOnlyCollection<KeyValuePair<string, T>> GetValues(IEnumerable<T> values)
        {
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            // GetName returns Name, resolved through ResourceType when one is set. Blank names
            // were already replaced with the sentence-cased member name.
            var result = values.Select(value => new KeyValuePair<string, T>(
                (value as Enum).GetDisplay().GetName(), value)).ToList();

            return new ReadOnlyCollection<KeyValuePair<string, T>>(result);
        }

        /// <summary>
        /// Returns a pairing with an Enum instance (key) and an associated string value
        /// </summary>
        /// <returns></returns>
        public static ReadOnlyCollection<KeyValuePair<string, T>> GetValues()
        {
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            var result = Enum.GetValues(typeof(T)).Cast<T>().Select(value => new KeyValuePair<string, T>(
                (value as Enum).GetDisplay().GetName(), value)).ToList();

            return new ReadOnlyCollection<KeyValuePair<string, T>>(result);
        }

        /// <summary>
        /// Returns a dictionary of Enum instances, 
        /// keyed off the Enum member's name (as a string)
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, T> GetDictionary()
        {
            if (typeof(T).BaseType != typeof(Enum))
            {
                throw new ArgumentException("T must be of type System.Enum");
            }

            // Keys come from ToString. Two members sharing one numeric value give the same key,
            // and ToDictionary throws on a duplicate key.
            var result = Enum.GetValues(typeof(T)).Cast<T>().Select(value => new KeyValuePair<string, T>(
                (value as Enum).ToString(), value)).ToDictionary(kv => kv.Key, kv => kv.Value);

            return result;
        }
    }
}
