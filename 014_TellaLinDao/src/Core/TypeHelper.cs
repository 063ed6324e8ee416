/*
 * Static helpers for entity lists and short text. Entity lists are matched by Id alone, and
 * MergeToList relies on the first-match lookup to add only unmatched items. Other helpers test for
 * empty values, shorten strings, collect Ids and give an entity a fresh Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using PrilaVia.Utils;

namespace TellaLin.Dao.Core
{
    public static class TypeHelper 
    {

		#region merge generics

		/// <summary>
		/// Linear scan returning the first element with an equal Id, or null; an element that is
		/// not an IEntity makes the cast throw.
		/// </summary>
		public static IEntity MatchSourceInList(IList searchInList, IEntity sourceObject)
		{
			foreach (IEntity obj in searchInList)
			{
				if (obj.Id.Equals(sourceObject.Id))
				{
					return obj;
				}
			}

			return null;
		}

		public static int MatchIndexInList(IList searchInList, IEntity sourceObject)
		{
			for (int i = 0; i < searchInList.Count; i++)
			{
				if (((IEntity)(searchInList[i])).Id.Equals(sourceObject.Id))
				{
					return i;
				}
			}

			return -1;
		}

		public static IEntity MatchSourceInList(IList searchInList, Guid id)
		{
			foreach (IEntity obj in searchInList)
			{
				if (obj.Id.Equals(id))
				{
					return obj;
				}
			}

			return null;
		}

		/// <summary>
		/// Mutates and returns target, adding each source item whose Id is not yet there; since
		/// added items are checked too, repeated source Ids add only once.
		/// </summary>
		public static IList MergeToList(IList target, IList source)
		{
			foreach (IEntity obj in source)
			{
				if (MatchSourceInList(target, obj) == null)
				{
					target.Add(obj);
				}
			}

			return target;
		}

		#endregion

		/// <summary>
		/// New list of target then source; duplicates are kept.
		/// </summary>
		public static List<T> Connect<T>(IEnumerable<T> target, IEnumerable<T> source)
	    {
			List<T> result = new List<T>();

			result.AddRange(target);
			result.AddRange(source);

		    return result;
	    }

		#region toString()

		[DebuggerStepThrough]
		public static bool IsEmpty(Array array)
		{
			return array == null || array.Length == 0;
		}

		[DebuggerStepThrough]
		public static bool IsEmpty(ICollection collection)
		{
			return collection == null || collection.Count == 0;
		}

		[DebuggerStepThrough]
		public static bool IsEmpty(IEnumerable enumerable)
		{
			if (enumerable == null)
			{
				return true;
			}

			IEnumerator enumerator = enumerable.GetEnumerator();

			if (enumerator == null)
			{
				return true;
			}

			return !enumerator.MoveNext();
		}

		[DebuggerStepThrough]
		public static bool IsEmpty(Guid guid)
		{
			return guid == Guid.Empty;
		}

		public static bool IsEmpty(DateTime date)
		{
			return DateTime.MinValue.Equals(date);
		}

		public static bool IsEmpty(string text)
		{
			return String.IsNullOrEmpty(text);
		}

		public static string Limit(this string text, int size)
		{
			if (text.Length <= size)
			{
				return text;
			}
			else
			{
				// Keeps size-4 characters plus the four-character " ...", so "abcdefghij" at size
				// 8 gives "abcd ...". A size under 4 with longer text makes Substring throw.
				return text.Substring(0, size-4) + " ...";
			}
		}

	    public static string LimitOneLine(this string text, int size)
	    {
			int lineBreak = text.IndexOfAny(new []{'\n', '\r'});

			// Cuts only at a break past index 0, so "Hi\nthere" becomes "Hi ..." before Limit
			// runs; a leading break leaves the text uncut here.
			if (lineBreak > 0)
			{
				text = text.Substring(0, lineBreak).Trim(new [] {'\n', '\r', ' '}) + " ...";
			}

		    return Limit(text, size);
	    }
		#endregion

	    public static List<Guid> ExtractIds<T>(List<T> list) where T : IEntity
	    {
		    var ids = new List<Guid>(list.Count);
		    foreach (T vo in list)
		    {
			    ids.Add(vo.Id);
		    }
		    return ids;
	    }

        /// <summary>
        /// Gives a new Guid and sets IsNew on the same instance.
        /// </summary>
        public static T SetAsNew<T>(T vo) where T : IEntity
        {
            vo.Id = Guid.NewGuid();
            vo.IsNew = true;
            return vo;
        }

        /// <summary>
        /// Returns an empty string for null
        /// </summary>
        public static string Nvl(string value)
        {
            return value ?? String.Empty;
        }

		
    }
}
