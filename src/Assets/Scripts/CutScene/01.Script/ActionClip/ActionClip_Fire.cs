/*
 * Spawns a skill's projectile prefab when the clip plays and places it relative to the owner, one
 * of its bones, a linked effect, or the owner's top-aggro actor. Play first picks the Skill by
 * linkedSkill and writes it into _owner.currSkill. It then looks up the prefab in MapMgr.mapData
 * by that skill's projectileIndex. attachTo decides whether the clone stays in world space or is
 * parented under a transform, and each spawned Projectile is initialised with the owner, the
 * chosen skill, a parented flag and the table-control flag.
 */
using UnityEngine;

public class ActionClip_Fire : ActionClip
{
	public ED.LinkedSkill linkedSkill = ED.LinkedSkill.SettingInfo;
        public ED.AttachTo attachTo = ED.AttachTo.My_Position;
        /// <summary>
        /// In SettingInfo mode this is a monster skill index for monsters, but for players it
        /// replaces the projectile index of the current skill.
        /// </summary>
        public int skillIndex;
        public string boneName;
        public Vector3 position = Vector3.zero;
        public Vector3 rotation = Vector3.zero;
        public Vector3 scale = Vector3.one;
        public ActionClip_Effect linkedEffectAC;

        /// <summary>
        /// Runtime references from the most recent Play: the aggro target, the prefab, the spawned
        /// instance and the bone it was attached to.
        /// </summary>
        private Actor target;
        private GameObject spawnObject;
        private GameObject clone;
        private Transform bone;
        private Skill skill;
	/// <summary>
	/// Passed as the last argument of Projectile.Init: true for Actor mode and monster SettingInfo,
	/// false for player SettingInfo.
	/// </summary>
	private bool isTableControl = false;

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		// Reset on each Play so a value from an earlier Play does not carry into this one.
		isTableControl = false;
		switch(this.linkedSkill) {
			case ED.LinkedSkill.Actor:
				// Actor mode reuses the skill the owner is already using.
				this.skill = _owner.currSkill;
				this.isTableControl = true;
				break;
			case ED.LinkedSkill.SettingInfo:
				if(_owner.status is Status_Monster) {
					// Monsters look up a table skill by skillIndex and use a clone of it, whose
					// damageType is set to the monster's elementType.
					this.skill = SkillMgr.GetMonsterSkill(this.skillIndex);
					this.skill = this.skill.Clone();
					this.skill.damageType = (_owner.status as Status_Monster).elementType;
					this.isTableControl = true;
				} else if(_owner.status is Status_Player) {
					// Players keep their current skill but fire the projectile prefab at
					// skillIndex instead.
					this.skill = _owner.currSkill.Clone();
					this.skill.projectileIndex = this.skillIndex;
					this.isTableControl = false;
				}
				break;
			default:
				this.skill = null;
				break;
		}
		
		// With no skill chosen, nothing is spawned and the owner's currSkill stays as it was.
		if(this.skill == null) {
			return;
		}

		// The owner's skill is replaced before the prefab lookup, so it stays replaced even if the
		// prefab is missing. Every Init call below reads it back from _owner.currSkill.
		_owner.currSkill = this.skill;
		this.spawnObject = MapMgr.mapData.GetProjectile(this.skill.projectileIndex);
		if(this.spawnObject == null) {
			return;
		}
		switch(this.attachTo) {
			case ED.AttachTo.InputValue:
				// InputValue treats position as a world-space point, combined with the owner's
				// local scale through Calculator.MultipleElement, rather than as an offset from
				// the owner. rotation is used as an absolute world rotation.
				this.clone = GameObject.Instantiate(this.spawnObject, Calculator.MultipleElement(this.position, _owner.gameObject.transform.localScale), Quaternion.Euler(this.rotation)) as GameObject;
				this.clone.SetActive(true);
				this.clone.transform.localScale = Calculator.MultipleElement(this.scale, _owner.gameObject.transform.localScale);
				this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, false, this.isTableControl);
				break;
			case ED.AttachTo.EffectPosition:
				// Needs the linked effect clip to have spawned its clone earlier; otherwise this
				// mode spawns nothing.
				if(this.linkedEffectAC != null && this.linkedEffectAC.clone != null) {
					this.clone = GameObject.Instantiate(this.spawnObject, this.linkedEffectAC.clone.transform.position, this.linkedEffectAC.clone.transform.rotation) as GameObject;
					this.clone.SetActive(true);
					this.clone.transform.localRotation *= Quaternion.Euler(this.rotation);
					this.clone.transform.localScale = Calculator.MultipleElement(this.scale, _owner.gameObject.transform.localScale);
					
					// The offset is applied along the clone's own forward, up and right axes after
					// the extra rotation, each scaled by the owner's matching axis. For example,
					// position.z 2 with owner scale z 1.5 moves the clone 3 units along its
					// forward.
					this.clone.transform.localPosition += clone.transform.forward.normalized * this.position.z * _owner.gameObject.transform.localScale.z;
					this.clone.transform.localPosition += clone.transform.up.normalized * this.position.y * _owner.gameObject.transform.localScale.y;
					this.clone.transform.localPosition += clone.transform.right.normalized * this.position.x * _owner.gameObject.transform.localScale.x;

					this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, false, this.isTableControl);
				}
				break;
			case ED.AttachTo.My_Position:
				// Starts from the owner's pose, adds rotation on top, then pushes the clone out by
				// position along its rotated axes, as in the effect case.
				this.clone = GameObject.Instantiate(this.spawnObject, _owner.gameObject.transform.position, _owner.gameObject.transform.rotation) as GameObject;
				this.clone.SetActive(true);

				this.clone.transform.localRotation *= Quaternion.Euler(this.rotation);
				this.clone.transform.localScale = Calculator.MultipleElement(this.scale, _owner.gameObject.transform.localScale);

				this.clone.transform.localPosition += clone.transform.forward.normalized * this.position.z * _owner.gameObject.transform.localScale.z;
				this.clone.transform.localPosition += clone.transform.up.normalized * this.position.y * _owner.gameObject.transform.localScale.y;
				this.clone.transform.localPosition += clone.transform.right.normalized * this.position.x * _owner.gameObject.transform.localScale.x;

				this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, false, this.isTableControl);
				break;
			case ED.AttachTo.My_Foot:
				// Parented modes instantiate at the prefab's default pose and set local values
				// after parenting, so position, rotation and scale are relative to the new parent.
				this.clone = GameObject.Instantiate(this.spawnObject) as GameObject;
				this.clone.SetActive(true);
				this.clone.transform.parent = _owner.gameObject.transform;
				this.clone.transform.localPosition = Calculator.MultipleElement(this.position, _owner.gameObject.transform.localScale);
				this.clone.transform.localRotation = Quaternion.Euler(this.rotation);
                // Each axis is the owner's x scale times scale, divided by the owner's scale on
                // that axis, which offsets the scale the child inherits from the owner. With a
                // uniform owner scale of 2 and scale (1,1,1), the result is (1,1,1).
                Vector3 tmpScale = new Vector3();
                tmpScale.x = _owner.gameObject.transform.localScale.x * scale.x;
                tmpScale.y = _owner.gameObject.transform.localScale.x * scale.y;
                tmpScale.z = _owner.gameObject.transform.localScale.x * scale.z;
                tmpScale.x = tmpScale.x / _owner.gameObject.transform.localScale.x;
                tmpScale.y = tmpScale.y / _owner.gameObject.transform.localScale.y;
                tmpScale.z = tmpScale.z / _owner.gameObject.transform.localScale.z;
                this.clone.transform.localScale = tmpScale;
				// The third Init argument is true in every mode that parents the clone to the
				// owner, a target or a bone, and false in the world-space modes.
				this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, true, this.isTableControl);
				break;
			case ED.AttachTo.My_Bone:
				// When no transform is returned for boneName, nothing is spawned.
				this.bone = _owner.GetBone(this.boneName);
				if(this.bone) {
					this.clone = GameObject.Instantiate(this.spawnObject) as GameObject;
					this.clone.SetActive(true);
					this.clone.transform.parent = this.bone;
					this.clone.transform.localPosition = Calculator.MultipleElement(this.position, _owner.gameObject.transform.localScale);
					this.clone.transform.localRotation = Quaternion.Euler(this.rotation);
					// Here scale is combined with the bone's own local scale rather than the
					// owner's.
					this.clone.transform.localScale = Calculator.MultipleElement (this.bone.gameObject.transform.localScale, this.scale);
					this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, true, this.isTableControl);
				}
				break;
			case ED.AttachTo.My_Head:
				this.clone = GameObject.Instantiate(this.spawnObject) as GameObject;
				this.clone.SetActive(true);

				this.clone.transform.parent = _owner.gameObject.transform;
                Vector3 so = new Vector3();
                // Head height comes from the owner's navAgent height, set as a local offset under
                // the owner, so the owner's scale applies to it too.
                so.y = _owner.navAgent.height;
                this.clone.transform.localPosition = so;
				
				this.clone.transform.localRotation = Quaternion.Euler(this.rotation);
                Vector3 scaler = new Vector3();
                scaler.x = _owner.gameObject.transform.localScale.x * scale.x;
                scaler.y = _owner.gameObject.transform.localScale.x * scale.y;
                scaler.z = _owner.gameObject.transform.localScale.x * scale.z;
                scaler.x = scaler.x / _owner.gameObject.transform.localScale.x;
                scaler.y = scaler.y / _owner.gameObject.transform.localScale.y;
                scaler.z = scaler.z / _owner.gameObject.transform.localScale.z;
                this.clone.transform.localScale = scaler;
                this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, true, this.isTableControl);
				break;
			case ED.AttachTo.Target_Position:
				// Each Target mode uses the owner's top-aggro actor and spawns nothing without
				// one. Offsets and scale still use the owner's scale, not the target's.
				this.target = _owner.GetTopAggroActor();
				if(this.target) {
					this.clone = GameObject.Instantiate(this.spawnObject, this.target.gameObject.transform.position, this.target.gameObject.transform.rotation) as GameObject;
					this.clone.SetActive(true);

					this.clone.transform.localRotation *= Quaternion.Euler(this.rotation);
                    this.clone.transform.localScale = Calculator.MultipleElement(this.scale, _owner.gameObject.transform.localScale);

					this.clone.transform.localPosition += clone.transform.forward.normalized * this.position.z * _owner.gameObject.transform.localScale.z;
					this.clone.transform.localPosition += clone.transform.up.normalized * this.position.y * _owner.gameObject.transform.localScale.y;
					this.clone.transform.localPosition += clone.transform.right.normalized * this.position.x * _owner.gameObject.transform.localScale.x;

					// Only this mode initialises every Projectile in the clone and its children;
					// the others initialise just the one on the clone's root.
					Projectile[] skills = this.clone.GetComponentsInChildren<Projectile>();
					foreach(Projectile skill in skills)
					{
						skill.Init(_owner, _owner.currSkill, false, this.isTableControl);
					}
				}
				break;
			case ED.AttachTo.Target_Foot:
				this.target = _owner.GetTopAggroActor();
				if(this.target) {
					this.clone = GameObject.Instantiate(this.spawnObject) as GameObject;
					this.clone.SetActive(true);
					// Parented to the target so the clone follows it.
					this.clone.transform.parent = this.target.gameObject.transform;
					this.clone.transform.localPosition = Calculator.MultipleElement(this.position, _owner.gameObject.transform.localScale);
					this.clone.transform.localRotation = Quaternion.Euler(this.rotation);
                    Vector3 objectTargetScale = new Vector3();
                    objectTargetScale.x = _owner.gameObject.transform.localScale.x * scale.x;
                    objectTargetScale.y = _owner.gameObject.transform.localScale.x * scale.y;
                    objectTargetScale.z = _owner.gameObject.transform.localScale.x * scale.z;
                    objectTargetScale.x = objectTargetScale.x / _owner.gameObject.transform.localScale.x;
                    objectTargetScale.y = objectTargetScale.y / _owner.gameObject.transform.localScale.y;
                    objectTargetScale.z = objectTargetScale.z / _owner.gameObject.transform.localScale.z;
                    this.clone.transform.localScale = objectTargetScale;
                    this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, true, this.isTableControl);
				}
				break;
			case ED.AttachTo.Target_Bone:
				this.target = _owner.GetTopAggroActor();
				if(this.target) {
					// Both the target and the named bone on it must exist for anything to spawn.
					this.bone = this.target.GetBone(this.boneName);
					if(this.bone) {
						this.clone = GameObject.Instantiate(this.spawnObject) as GameObject;
						this.clone.SetActive(true);
						this.clone.transform.parent = this.bone;
						this.clone.transform.localPosition = Calculator.MultipleElement(this.position, _owner.gameObject.transform.localScale);
						this.clone.transform.localRotation = Quaternion.Euler(this.rotation);
						this.clone.transform.localScale = Calculator.MultipleElement (this.bone.gameObject.transform.localScale, this.scale);
						this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, true, this.isTableControl);
					}
				}
				break;
			case ED.AttachTo.Target_Head:
				this.target = _owner.GetTopAggroActor();
				if(this.target) {
					this.clone = GameObject.Instantiate(this.spawnObject) as GameObject;
					this.clone.SetActive(true);

					this.clone.transform.parent = this.target.gameObject.transform;
					Vector3 targetHeadPos = new Vector3();
					// The target's own navAgent height gives its head offset.
					targetHeadPos.y = this.target.navAgent.height;
					this.clone.transform.localPosition = targetHeadPos;

					this.clone.transform.localRotation = Quaternion.Euler(this.rotation);
                    Vector3 objectTargetHeadScale = new Vector3();
                    objectTargetHeadScale.x = _owner.gameObject.transform.localScale.x * scale.x;
                    objectTargetHeadScale.y = _owner.gameObject.transform.localScale.x * scale.y;
                    objectTargetHeadScale.z = _owner.gameObject.transform.localScale.x * scale.z;
                    objectTargetHeadScale.x = objectTargetHeadScale.x / _owner.gameObject.transform.localScale.x;
                    objectTargetHeadScale.y = objectTargetHeadScale.y / _owner.gameObject.transform.localScale.y;
                    objectTargetHeadScale.z = objectTargetHeadScale.z / _owner.gameObject.transform.localScale.z;
                    this.clone.transform.localScale = objectTargetHeadScale;
                    this.clone.GetComponent<Projectile>().Init(_owner, _owner.currSkill, true, this.isTableControl);
				}
				break;
		}
	}
}
