/*
 * Looks up a shader by name and applies it to the owner through ShaderEffect for duration.
 */
using UnityEngine;

public class ActionClip_Shader : ActionClip
{
	public string shaderName;
	public float duration;
	
	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		Shader tmpShader = Shader.Find (this.shaderName);
		_owner.ShaderEffect (tmpShader, this.duration);
	}
}
