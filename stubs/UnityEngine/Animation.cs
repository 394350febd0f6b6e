/*
 * Stand-in for the Unity engine's Animation, AnimationState and Animator. There is nothing to
 * draw, so an animation is its end: a clip that the scene gives a rest position puts its object
 * there at once, and so does an Animator bool that the scene gives one for its value.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> clips = new Dictionary<string, AnimationState>();

        public AnimationState this[string clip] => clips.GetValueOrDefault(clip);

        public void AddClip(string clip, Vector3? restPosition = null) =>
            clips[clip] = new AnimationState { restPosition = restPosition };

        public bool Play(string clip)
        {
            Console.WriteLine("animation " + name + " " + clip);
            if (!clips.TryGetValue(clip, out AnimationState state))
                return false;
            if (state.restPosition != null)
                transform.localPosition = state.restPosition.Value;
            return true;
        }
    }

    public class AnimationState
    {
        public float speed = 1;
        internal Vector3? restPosition;
    }

    public class Animator : Behaviour
    {
        public readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();
        readonly Dictionary<(string, bool), Vector3> restPositions = new Dictionary<(string, bool), Vector3>();

        public void AddRestPosition(string parameter, bool value, Vector3 position) =>
            restPositions[(parameter, value)] = position;

        public bool GetBool(string name) => parameters.GetValueOrDefault(name);

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
            if (restPositions.TryGetValue((name, value), out Vector3 position))
                transform.localPosition = position;
        }

        public void SetTrigger(string name) => parameters[name] = true;
    }
}
