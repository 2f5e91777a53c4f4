/*
 * Checks the container and serialization helpers directly, without the launched program. It covers
 * Pool, XPool and GenerationPool reuse and MaxHeap and PriorityQueue ordering. It also covers
 * ParamPack matching through ParamPackComparer and a BytesWriter-to-BytesReader round trip. Item
 * is an empty type for the pools to build, IntComparer gives plain ascending int order, and Pack
 * turns name, operation and value triples into a ParamPack.
 */
using System;
using System.Collections.Generic;
using Core.Manager;
using UnityEngine;
using Xunit;

public class UtilityTests
{
	public class Item
	{
	}

	/// <summary>
	/// Plain ascending order: MaxHeap pops the largest value first with it, and PriorityQueue the
	/// smallest.
	/// </summary>
	private class IntComparer : IComparer<int>
	{
		public int Compare(int x, int y)
		{
			return x.CompareTo(y);
		}
	}

	[Fact]
	public void PoolHandsBackRecycledItems()
	{
		Pool pool = new Pool(typeof(Item));
		object a = pool.GetItem();
		object b = pool.GetItem();
		Assert.NotSame(a, b);
		// Recycling the same object twice counts it once: one empty entry, and a is handed out
		// again.
		pool.Recycle(a);
		pool.Recycle(a);
		Assert.Equal(1, pool.GetEmptyCount());
		Assert.Same(a, pool.GetItem());
		// Size counts the objects made, two, and both are handed out now.
		Assert.Equal(2, pool.GetSize());

		// With the maximum lowered to 1, recycling b brings the size down to 1 and b is not kept,
		// so the next GetItem builds a new object.
		pool.SetMaxSize(1);
		pool.Recycle(b);
		Assert.Equal(1, pool.GetSize());
		Assert.NotSame(b, pool.GetItem());
	}

	[Fact]
	public void XPoolReusesLastInAndDisposesWhenFull()
	{
		List<object> disposed = new List<object>();
		// With these arguments the pool keeps one recycled object. Once a is held, b goes to the
		// dispose callback.
		XPool pool = new XPool("items", typeof(Item), 1, 10, true, o => disposed.Add(o));
		object a = pool.GetItem();
		object b = pool.GetItem();
		Assert.Equal(2, pool.ReferenceCount);
		pool.Recyle(a);
		pool.Recyle(b);
		Assert.Equal(new object[] { b }, disposed.ToArray());
		// a comes back first, and the next GetItem builds a new Item. ReferenceCount counts the
		// two handed out.
		Assert.Same(a, pool.GetItem());
		Assert.IsType<Item>(pool.GetItem());
		Assert.Equal(2, pool.ReferenceCount);
	}

	[Fact]
	public void GenerationPoolDropsIdlePoolAfterItsGenerationsRunOut()
	{
		UpdateDel tick = null;
		// The pool registers its tick through the third argument, which gives it to the test, and
		// Dispose clears it through the fourth.
		GenerationPool pools = new GenerationPool(100, f => tick = f, f => tick = null, 2);
		pools.AddPool("items", typeof(Item));
		pools.Recyle("items", pools.GetItem("items"));
		// A tick of 300 moves the idle pool to generation 1. A second tick drops the pool, with 2
		// passed as the last constructor argument.
		tick(300);
		Assert.Equal(1u, pools.GetPool("items").Generation);
		tick(400);
		Assert.False(pools.HasPool("items"));
		pools.Dispose();
		Assert.Null(tick);
	}

	[Fact]
	public void MaxHeapPopsLargestFirst()
	{
		MaxHeap<int> heap = new MaxHeap<int>(new IntComparer());
		Assert.Equal(0, heap.Size());
		foreach (int v in new[] { 15, 1, 4, 2, 3, 17, 8 })
			heap.Push(v);
		// The popped list lacks 1, so Remove takes out the value 1 and leaves six.
		heap.Remove(1);
		Assert.Equal(6, heap.Size());
		List<int> popped = new List<int>();
		while (heap.Size() > 0)
			popped.Add(heap.Pop());
		Assert.Equal(new[] { 17, 15, 8, 4, 3, 2 }, popped.ToArray());
		// Popping an empty heap gives 0, the default int, instead of throwing; PriorityQueue below
		// does the same.
		Assert.Equal(0, heap.Pop());
	}

	[Fact]
	public void PriorityQueuePopsSmallestFirst()
	{
		PriorityQueue<int> queue = new PriorityQueue<int>(new IntComparer());
		// Eleven values pushed out of order come back in ascending order.
		foreach (int v in new[] { 5, 12, 3, 9, 1, 15, 7, 4, 11, 2, 8 })
			queue.Push(v);
		Assert.Equal(1, queue.Peek());
		List<int> popped = new List<int>();
		while (queue.Size() > 0)
			popped.Add(queue.Pop());
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 7, 8, 9, 11, 12, 15 }, popped.ToArray());
		Assert.Equal(0, queue.Pop());
	}

	/// <summary>
	/// Arguments must come in whole triples of name, operation and value; each value's runtime type
	/// becomes the item type.
	/// </summary>
	private static ParamPack Pack(params object[] nameOperationValue)
	{
		ParamPack pack = new ParamPack();
		for (int i = 0; i < nameOperationValue.Length; i += 3)
		{
			object value = nameOperationValue[i + 2];
			pack.SetParamItem(ParamType.Self, (string)nameOperationValue[i], (ParamOperation)nameOperationValue[i + 1], value.GetType(), value);
		}
		return pack;
	}

	[Fact]
	public void ParamPackComparerNeedsEveryConditionOfAGroup()
	{
		ParamPack source = Pack("hp", ParamOperation.None, 50, "rate", ParamOperation.None, 1.000004f, "alive", ParamOperation.None, true);
		// Setting the same name again replaces its value: hp goes from 50 to 40.
		source.SetParamItem(ParamType.Self, "hp", ParamOperation.None, typeof(int), 40);
		Assert.Equal(40, source.GetParamItem(ParamType.Self, "hp").value);
		ParamPackComparer comparer = ParamPackComparer.GetInstance();
		// Compares the source's items against every condition the target pack holds.
		Func<ParamPack, bool> check = target => comparer.CheckValues(source.GetParamItems(), target.GetParamItems());

		// 1.000004f passes Equal against 1f, so float equality allows a small tolerance.
		Assert.True(check(Pack("hp", ParamOperation.EqualGreater, 40, "rate", ParamOperation.Equal, 1f, "alive", ParamOperation.Equal, true)));
		// A name the source lacks fails the check even though hp < 41 holds.
		Assert.False(check(Pack("hp", ParamOperation.Less, 41, "missing", ParamOperation.Equal, 3)));
		// 40 > 40 fails, and that fails the group although alive matches.
		Assert.False(check(Pack("hp", ParamOperation.Greater, 40, "alive", ParamOperation.Equal, true)));
		Assert.False(check(Pack("alive", ParamOperation.Equal, false)));
		// An empty target gives false, not true.
		Assert.False(check(new ParamPack()));
	}

	// A copy takes its source's items and fold flags and leaves the source as it was.
	[Fact]
	public void ParamPackCopyTakesTheSourceFlags()
	{
		ParamPack source = Pack("hp", ParamOperation.None, 50);
		source.fold = false;
		ParamPack copy = new ParamPack(source);
		Assert.False(copy.fold);
		Assert.False(source.fold);
		Assert.Equal(50, copy.GetParamItem(ParamType.Self, "hp").value);
	}

	[Fact]
	public void BytesWriterOutputReadsBackWithBytesReader()
	{
		// Explicit tangents on the first key and a set postWrapMode make the round trip cover
		// tangents and wrap mode as well as key values.
		AnimationCurve curve = new AnimationCurve(new Keyframe(0f, 1f, 0.5f, -0.5f), new Keyframe(2f, 3f));
		curve.postWrapMode = WrapMode.Loop;
		BytesWriter writer = new BytesWriter();
		writer.WriteData(-7);
		writer.WriteData((short)-2);
		writer.WriteData((byte)200);
		writer.WriteData(true);
		writer.WriteData(1.5f);
		// A non-ASCII string checks that the string's length and its bytes round trip together.
		writer.WriteData("héllo");
		writer.WriteData(new Vector3(1f, 2f, 3f));
		writer.WriteData(new Color(0.1f, 0.2f, 0.3f, 0.4f));
		writer.WriteData(curve);
		byte[] bytes = writer.GetBytes();

		BytesReader reader = new BytesReader(bytes);
		Assert.Equal(-7, reader.ReadInt());
		Assert.Equal(-2, reader.ReadShort());
		Assert.Equal(200, reader.ReadByte());
		Assert.True(reader.ReadBoolean());
		Assert.Equal(1.5f, reader.ReadFloat());
		Assert.Equal("héllo", reader.ReadString());
		Assert.Equal(new Vector3(1f, 2f, 3f), reader.ReadVector3());
		Assert.Equal(new Color(0.1f, 0.2f, 0.3f, 0.4f), reader.ReadColor());
		AnimationCurve read = reader.ReadAnimationCurve();
		Assert.Equal(WrapMode.Loop, read.postWrapMode);
		Assert.Equal(2, read.length);
		Assert.Equal(-0.5f, read[0].outTangent);
		Assert.Equal(3f, read[1].value);
		// Every byte has been read. Reads past the end give 0 and zero-filled bytes instead of
		// throwing.
		Assert.Equal(0, reader.GetLeftLength());
		Assert.Equal(0, reader.ReadInt());
		Assert.Equal(new byte[2], reader.ReadBytes(2));
	}
}
