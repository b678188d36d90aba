/*
 * Keeps at most one InstantBuf per bufType for an owning Actor and ticks them on each Update. Bufs
 * whose Update returns false are removed after the loop, so the dictionary is not changed while it
 * is being enumerated. SetBuf calls Remove on any buf it replaces, then activates the new one and
 * notifies onSetBuf.
 */
using UnityEngine;
using System.Collections.Generic;

public class InstantBufSet {

	public delegate void AddBufDelegate(InstantBuf _ib);

	public AddBufDelegate onSetBuf {
		get;
		set;
	}

	public Dictionary<int, InstantBuf> container = new Dictionary<int, InstantBuf>();

	private List<int> _removeCandidate = new List<int>();


	public InstantBufSet() {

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

		foreach (KeyValuePair<int, InstantBuf> iter in this.container) {
			if (iter.Value == null)
				continue;
			
			if ( !iter.Value.Update(_owner) )
				_removeCandidate.Add(iter.Key);
		}
		
		foreach (int iterKey in _removeCandidate) {
			RemoveBuf(_owner, iterKey);
		}

	}

	public void SetBuf(Actor _owner, InstantBuf _buf) {

		if (!this.container.ContainsKey(_buf.bufType)) {
			this.container.Add(_buf.bufType, _buf);
			_buf.Activate(_owner);
			// onSetBuf fires after Activate, so subscribers see the buf already active. It fires
			// for new and replacing bufs alike.
			if (onSetBuf != null) onSetBuf(_buf);
		}
		else {
			this.container[_buf.bufType].Remove(_owner);
			this.container[_buf.bufType] = _buf;
			_buf.Activate(_owner);
			if (onSetBuf != null) onSetBuf(_buf);
		}


	}

	public InstantBuf GetBuf(int _type) {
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

	/// <summary>
	/// Every non-null buf is deactivated before the container is emptied. InitBufs, by contrast,
	/// clears without deactivating anything.
	/// </summary>
	public void ClearBufs(Actor _owner) {
		foreach (KeyValuePair<int, InstantBuf> iterBuf in this.container) {
			if (iterBuf.Value != null)
				iterBuf.Value.Deactivate(_owner);
		}
		this.container.Clear();
	}
}
