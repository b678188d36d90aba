/*
 * Adds nothing to Transition, whose UpdateTransition always returns null.
 */
using UnityEngine;

public class Transition_HitReaction : Transition
{
}
