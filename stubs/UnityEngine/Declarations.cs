// Stand-in for the Unity engine (UnityEngine): types only the generated bindings name (typeof, wrap registration); empty, with Unity's base types and enum members.
namespace UnityEngine
{
    /// <summary>
    /// These types have no members, so none of Unity's methods or properties, such as Animator.Play
    /// or Rigidbody.velocity, exist on them.
    /// </summary>
    public class Motion : Object { }
    public sealed class AnimationClip : Motion { }
    public class TrackedReference { }
    public sealed class AnimationState : TrackedReference { }
    public sealed class Animation : Behaviour { }
    public class Animator : Behaviour { }
    public struct AnimatorStateInfo { }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

    public class Collider : Component { }
    public class BoxCollider : Collider { }
    public class SphereCollider : Collider { }
    public class CapsuleCollider : Collider { }
    public class MeshCollider : Collider { }
    public class CharacterController : Collider { }
    public class Rigidbody : Component { }
    public class Physics { }

    public sealed class Light : Behaviour { }
    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3, Rectangle = 3, Disc = 4 }
    public sealed class RenderSettings : Object { }
    public class SkinnedMeshRenderer : Renderer { }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class RectOffset { }
    public enum Space { World = 0, Self = 1 }

    public enum TouchScreenKeyboardType
    {
        Default = 0, ASCIICapable = 1, NumbersAndPunctuation = 2, URL = 3, NumberPad = 4, PhonePad = 5,
        NamePhonePad = 6, EmailAddress = 7, NintendoNetworkAccount = 8, Social = 9, Search = 10, DecimalPad = 11, OneTimeCode = 12
    }
}
