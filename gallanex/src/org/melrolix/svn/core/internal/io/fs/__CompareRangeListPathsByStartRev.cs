/*
 * Sorts FSLog.RangeListPath objects by their first merge range: earlier start revision first, then
 * earlier end revision. The class plugs into Java's Comparator interface. Its composition methods
 * hand off to the interface's shared default implementations, with this instance as the primary
 * comparison. The constructor keeps the FSLog it is given.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using java.util.function;


#pragma warning disable 1591

namespace org.melrolix.svn.core.@internal.io.fs
{
	[SourceFile("FSLog.java")]
	internal class __CompareRangeListPathsByStartRev : global::java.lang.Object, Comparator
	{
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private FSLog fsLog;
		
		[HideFromJava]
		bool Comparator.equals(object obj)
		{
			return global::java.lang.Object.instancehelper_equals(this, obj);
		}
		
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparing(Comparator comparator)
		{
			// Each of these composition methods returns a new comparator that asks this one first
			// and uses the supplied key or comparator only to break ties.
			return global::java.util.Comparator.__DefaultMethods.thenComparing(this, comparator);
		}
		
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator reversed()
		{
			return global::java.util.Comparator.__DefaultMethods.reversed(this);
		}
		
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparing(Function function, Comparator comparator)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparing(this, function, comparator);
		}
		
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparing(Function function)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparing(this, function);
		}
		
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparingInt(ToIntFunction function)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, function);
		}
		
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparingLong(ToLongFunction function)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, function);
		}
		
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparingDouble(ToDoubleFunction function)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, function);
		}
		
		[LineNumberTable(534)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal __CompareRangeListPathsByStartRev(FSLog fsLog)
		{
			// The FSLog passed in is stored as is, and compare does not consult it.
			this.fsLog = fsLog;
		}
		
		[LineNumberTable(new byte[] { 161, 165, 103, 103, 108, 108, 101, 101, 112, 130, 112, 130, 112, 130, 112, 130 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int compare(object left, object right)
		{
			// Both arguments must be RangeListPath instances; the casts fail for any other type.
			FSLog.RangeListPath leftPath = (FSLog.RangeListPath)left;
			FSLog.RangeListPath rightPath = (FSLog.RangeListPath)right;
			global::org.melrolix.svn.core.SVNMergeRange[] leftRanges = leftPath.myRangeList.getRanges();
			global::org.melrolix.svn.core.SVNMergeRange[] rightRanges = rightPath.myRangeList.getRanges();
			// Only element 0 of each range array is compared, so every path needs at least one
			// range or this indexing throws.
			global::org.melrolix.svn.core.SVNMergeRange leftRange = leftRanges[0];
			global::org.melrolix.svn.core.SVNMergeRange rightRange = rightRanges[0];
			// Starts 5 and 9 give -1 here. With equal starts of 5 and ends 10 and 12, the end
			// check below gives -1.
			if (leftRange.getStartRevision() < rightRange.getStartRevision())
			{
				return -1;
			}
			if (leftRange.getStartRevision() > rightRange.getStartRevision())
			{
				return 1;
			}
			if (leftRange.getEndRevision() < rightRange.getEndRevision())
			{
				return -1;
			}
			if (leftRange.getEndRevision() > rightRange.getEndRevision())
			{
				return 1;
			}
			// Paths whose first ranges match in both revisions count as ties, even if their later
			// ranges differ.
			return 0;
		}
	}
}
