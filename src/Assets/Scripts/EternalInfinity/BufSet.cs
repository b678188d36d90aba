/*
 * Holds at most one Buf per bufType key and runs their lifetimes for an owning Actor. Update ticks
 * every non-null buf, and any buf whose Update returns false is deactivated and removed. SetBuf
 * stores a buf under its type, replacing any earlier entry, and activates it.
 */
using UnityEngine;

using System.Collections.Generic;

public class BufSet {

	public Dictionary<int, Buf> container = new Dictionary<int, Buf>();

	private List<int> _removeCandidate = new List<int>();

	public BufSet() {

	}

	public void Init(Actor _owner) {
		container.Clear();
		_removeCandidate.Clear();
	}

	public void Fini() {
		_removeCandidate.Clear();
		container.Clear();
	}

	public void InitBufs(Actor _owner) {
		container.Clear();
	}

	public void Update(Actor _owner) {

		_removeCandidate.Clear();

		foreach (KeyValuePair<int, Buf> iter in this.container) {
			if (iter.Value == null)
				continue;

			if ( !iter.Value.Update(_owner) )
				_removeCandidate.Add(iter.Key);
		}

		// Removal runs after the loop because changing a Dictionary while enumerating it throws
		// InvalidOperationException.
		foreach (int iterKey in _removeCandidate) {
			RemoveBuf(_owner, iterKey);
		}
	}

	public void SetBuf(Actor _owner, Buf _buf) {

		if (!this.container.ContainsKey(_buf.bufType))
			this.container.Add(_buf.bufType, _buf);
		else
			this.container[_buf.bufType] = _buf;

		_buf.Activate(_owner);
	}

	public Buf GetBuf(int _type) {
		if (this.container.ContainsKey(_type))
			return this.container[_type];
		return null;
	}

	public void RemoveBuf(Actor _owner, int _type) {
		if (this.container.ContainsKey(_type)) {
			this.container[_type].Deactivate(_owner);
			this.container.Remove(_type);
		}
	}
}
