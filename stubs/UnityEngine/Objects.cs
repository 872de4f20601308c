// Stand-in for Unity's object model (not Unity): Object, GameObject, Component, Transform, Behaviour, MonoBehaviour,
// written from the game's calls. Objects live in StandIn's scene; the frame loop that drives them is in Loop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool standIn_destroyed;

		// A component's name is its GameObject's.
		public string name {
			get { return this is Component component && component.standIn_gameObject != null ? component.standIn_gameObject.name : objectName; }
			set { if (this is Component component && component.standIn_gameObject != null) component.standIn_gameObject.name = value; else objectName = value; }
		}

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator == (Object x, Object y)
		{
			bool xIsNull = (object)x == null || x.standIn_destroyed;
			bool yIsNull = (object)y == null || y.standIn_destroyed;
			if (xIsNull || yIsNull) return xIsNull && yIsNull;
			return ReferenceEquals (x, y);
		}
		public static bool operator != (Object x, Object y) { return !(x == y); }
		public static implicit operator bool (Object exists) { return exists != null; }
		public override bool Equals (object other) { return other is Object otherObject ? this == otherObject : other == null && this == null; }
		public override int GetHashCode () { return base.GetHashCode (); }
		public override string ToString () { return name + " (" + GetType ().FullName + ")"; }

		public static Object Instantiate (Object original) { return StandIn_clone (original); }
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			Object clone = StandIn_clone (original);
			Transform cloneTransform = TransformOf (clone);
			if (cloneTransform != null) { cloneTransform.position = position; cloneTransform.rotation = rotation; }
			return clone;
		}
		public static T Instantiate<T> (T original) where T : Object { return (T)Instantiate ((Object)original); }
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate ((Object)original, position, rotation); }

		static Transform TransformOf (Object someObject)
		{
			if (someObject is GameObject gameObject) return gameObject.transform;
			if (someObject is Component component) return component.transform;
			return null;
		}

		static Object StandIn_clone (Object original)
		{
			if (original == null) throw new ArgumentException ("The Object you want to instantiate is null.");
			if (original is GameObject gameObject) return GameObject.StandIn_cloneHierarchy (gameObject);
			if (original is Component component) {
				GameObject clonedGameObject = GameObject.StandIn_cloneHierarchy (component.gameObject);
				return clonedGameObject.StandIn_componentAtSameIndexAs (component);
			}
			Object clone = original.StandIn_cloneAsset ();
			clone.name = original.name + "(Clone)";
			return clone;
		}

		// Assets (materials, meshes, textures) copy themselves.
		internal virtual Object StandIn_cloneAsset () { return (Object)MemberwiseClone (); }

		// Destroyed at the end of the frame, as in the engine (at once when no frame runs).
		public static void Destroy (Object obj)
		{
			if (obj == null) return;
			StandIn.ScheduleDestroy (obj);
		}

		internal virtual void StandIn_destroyNow () { standIn_destroyed = true; }
	}

	[AttributeUsage (AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	public enum PrimitiveType { Quad = 5 }

	public sealed class GameObject : Object
	{
		readonly List<Component> components = new List<Component> ();
		Transform ownTransform;
		bool activeSelfFlag = true;
		internal bool standIn_isPrefab;

		public int layer;

		public GameObject () : this ("New Game Object") { }
		public GameObject (string name)
		{
			this.name = name;
			ownTransform = new Transform ();
			ownTransform.standIn_gameObject = this;
			components.Add (ownTransform);
			StandIn.liveGameObjects.Add (this);
		}

		public Transform transform { get { return ownTransform; } }
		public bool activeInHierarchy {
			get { return activeSelfFlag && !standIn_isPrefab && (ownTransform.parent == null || ownTransform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			if (activeSelfFlag == value) return;
			activeSelfFlag = value;
			if (value) StandIn.AwakeWaitingBehaviours (this);
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }
		public Component AddComponent (Type componentType)
		{
			Component component = (Component)Activator.CreateInstance (componentType, true);
			Attach (component);
			component.StandIn_added ();
			if (component is MonoBehaviour behaviour) StandIn.RegisterBehaviour (behaviour);
			return component;
		}

		void Attach (Component component)
		{
			component.standIn_gameObject = this;
			components.Add (component);
		}

		public T GetComponent<T> () { return (T)(object)GetComponent (typeof (T)); }
		public Component GetComponent (Type type)
		{
			foreach (Component component in components)
				if (!component.standIn_destroyed && type.IsInstanceOfType (component)) return component;
			return null;
		}

		public T[] GetComponents<T> ()
		{
			List<T> found = new List<T> ();
			foreach (Component component in components)
				if (!component.standIn_destroyed && component is T match) found.Add (match);
			return found.ToArray ();
		}

		internal IEnumerable<Component> StandIn_components { get { return components; } }
		internal Component StandIn_componentAtSameIndexAs (Component componentOfOriginal)
		{
			return components[componentOfOriginal.gameObject.components.IndexOf (componentOfOriginal)];
		}

		// The first active object of that name in the live scene.
		public static GameObject Find (string name)
		{
			foreach (GameObject candidate in StandIn.liveGameObjects)
				if (candidate.name == name && candidate.activeInHierarchy) return candidate;
			return null;
		}

		// The game asks only for the quad: a 1x1 quad centred on the object, facing -z, with MeshFilter, MeshRenderer and a collider.
		public static GameObject CreatePrimitive (PrimitiveType type)
		{
			GameObject primitive = new GameObject (type.ToString ());
			Mesh quadMesh = new Mesh ();
			quadMesh.name = type.ToString ();
			quadMesh.vertices = new Vector3[] { new Vector3 (-0.5f, -0.5f, 0f), new Vector3 (0.5f, -0.5f, 0f), new Vector3 (-0.5f, 0.5f, 0f), new Vector3 (0.5f, 0.5f, 0f) };
			quadMesh.uv = new Vector2[] { new Vector2 (0f, 0f), new Vector2 (1f, 0f), new Vector2 (0f, 1f), new Vector2 (1f, 1f) };
			quadMesh.normals = new Vector3[] { new Vector3 (0f, 0f, -1f), new Vector3 (0f, 0f, -1f), new Vector3 (0f, 0f, -1f), new Vector3 (0f, 0f, -1f) };
			quadMesh.triangles = new int[] { 0, 3, 1, 3, 0, 2 };
			primitive.AddComponent<MeshFilter> ().sharedMesh = quadMesh;
			primitive.AddComponent<MeshRenderer> ().sharedMaterial = StandIn.defaultMaterial;
			primitive.AddComponent<MeshCollider> ();
			return primitive;
		}

		// Copies the object, its children and its components; references inside the copied hierarchy point to the copies.
		internal static GameObject StandIn_cloneHierarchy (GameObject original)
		{
			Dictionary<Object, Object> originalToClone = new Dictionary<Object, Object> ();
			GameObject clone = CloneWithoutFields (original, null, originalToClone);
			clone.name = original.name + "(Clone)";
			clone.transform.localPosition = original.transform.position;
			clone.transform.localRotation = original.transform.rotation;
			clone.transform.localScale = original.transform.localScale;
			foreach (KeyValuePair<Object, Object> pair in originalToClone)
				if (pair.Key is Component originalComponent && !(originalComponent is Transform))
					((Component)pair.Value).StandIn_copyFieldsFrom (originalComponent, originalToClone);
			// Awake on the copies, as the engine does.
			foreach (KeyValuePair<Object, Object> pair in originalToClone)
				if (pair.Value is MonoBehaviour behaviour) StandIn.RegisterBehaviour (behaviour);
			return clone;
		}

		static GameObject CloneWithoutFields (GameObject original, Transform parent, Dictionary<Object, Object> originalToClone)
		{
			GameObject clone = new GameObject (original.name);
			originalToClone[original] = clone;
			originalToClone[original.transform] = clone.transform;
			clone.activeSelfFlag = original.activeSelfFlag;
			clone.layer = original.layer;
			if (parent != null) {
				clone.transform.SetParent (parent, false);
				clone.transform.localPosition = original.transform.localPosition;
				clone.transform.localRotation = original.transform.localRotation;
				clone.transform.localScale = original.transform.localScale;
			}
			foreach (Component originalComponent in original.components) {
				if (originalComponent is Transform || originalComponent.standIn_destroyed) continue;
				Component componentClone = (Component)Activator.CreateInstance (originalComponent.GetType (), true);
				clone.Attach (componentClone);
				originalToClone[originalComponent] = componentClone;
			}
			for (int i = 0; i < original.transform.childCount; i++)
				CloneWithoutFields (original.transform.GetChild (i).gameObject, clone.transform, originalToClone);
			return clone;
		}

		internal override void StandIn_destroyNow ()
		{
			if (standIn_destroyed) return;
			base.StandIn_destroyNow ();
			StandIn.liveGameObjects.Remove (this);
			for (int i = ownTransform.childCount - 1; i >= 0; i--) ownTransform.GetChild (i).gameObject.StandIn_destroyNow ();
			foreach (Component component in components) component.standIn_destroyed = true;
			if (ownTransform.parent != null) ownTransform.parent.standIn_children.Remove (ownTransform);
		}
	}

	public class Component : Object
	{
		internal GameObject standIn_gameObject;

		public GameObject gameObject { get { return standIn_gameObject; } }
		public Transform transform { get { return standIn_gameObject.transform; } }

		public T GetComponent<T> () { return standIn_gameObject.GetComponent<T> (); }
		public Component GetComponent (Type type) { return standIn_gameObject.GetComponent (type); }

		// Called when AddComponent adds it (not for the copies Instantiate makes).
		internal virtual void StandIn_added () { }

		// Engine components copy all their state; game scripts copy what the engine serializes:
		// public fields, not [NonSerialized], readonly, delegate or static ones.
		internal virtual void StandIn_copyFieldsFrom (Component original, Dictionary<Object, Object> originalToClone)
		{
			for (Type type = original.GetType (); type != typeof (Component) && type != null; type = type.BaseType) {
				bool isEngineType = type.Assembly == typeof (Component).Assembly;
				foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					// A private field marked [SerializeField] is skipped here, unlike Unity, whose
					// Instantiate copies it into the clone like a public one.
					bool serialized = field.IsPublic && !field.IsDefined (typeof (NonSerializedAttribute), false)
						&& !typeof (Delegate).IsAssignableFrom (field.FieldType) && !field.IsInitOnly;
					if (!isEngineType && !serialized) continue;
					if (isEngineType && field.DeclaringType == typeof (MonoBehaviour)) continue;
					object value = field.GetValue (original);
					if (value is Object referenced && originalToClone.TryGetValue (referenced, out Object remapped)) value = remapped;
					// Serialized arrays are copies, not the original's array.
					if (!isEngineType && value is Array array && array.Rank == 1) value = array.Clone ();
					field.SetValue (this, value);
				}
			}
		}

	}

	public class Transform : Component
	{
		internal Transform standIn_parent;
		internal readonly List<Transform> standIn_children = new List<Transform> ();

		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.standIn_one;

		/// <summary>
		/// parent and childCount are internal here, and parent has no setter, unlike Unity, where
		/// both are public and setting parent acts as SetParent with worldPositionStays true.
		/// </summary>
		internal Transform parent { get { return standIn_parent; } }
		internal int childCount { get { return standIn_children.Count; } }
		public Transform GetChild (int index) { return standIn_children[index]; }

		public void SetParent (Transform parent) { SetParent (parent, true); }
		public void SetParent (Transform newParent, bool worldPositionStays)
		{
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			Vector3 worldScale = lossyScale;
			if (standIn_parent != null) standIn_parent.standIn_children.Remove (this);
			standIn_parent = newParent;
			if (newParent != null) newParent.standIn_children.Add (this);
			if (worldPositionStays) {
				position = worldPosition;
				rotation = worldRotation;
				Vector3 parentScale = newParent != null ? newParent.lossyScale : Vector3.standIn_one;
				localScale = new Vector3 (DivideOrZero (worldScale.x, parentScale.x), DivideOrZero (worldScale.y, parentScale.y), DivideOrZero (worldScale.z, parentScale.z));
			}
			if (gameObject.activeInHierarchy) StandIn.AwakeWaitingBehaviours (gameObject);
		}

		static float DivideOrZero (float numerator, float denominator) { return denominator == 0f ? 0f : numerator / denominator; }

		public Vector3 position {
			get { return standIn_parent == null ? localPosition : standIn_parent.TransformPoint (localPosition); }
			set { localPosition = standIn_parent == null ? value : standIn_parent.InverseTransformPoint (value); }
		}
		public Quaternion rotation {
			get { return standIn_parent == null ? localRotation : standIn_parent.rotation * localRotation; }
			set { localRotation = standIn_parent == null ? value : Quaternion.StandIn_inverse (standIn_parent.rotation) * value; }
		}
		/// <summary>
		/// lossyScale is internal here, unlike Unity, where it is a public read-only property.
		/// </summary>
		internal Vector3 lossyScale {
			get { return standIn_parent == null ? localScale : Vector3.StandIn_scale (standIn_parent.lossyScale, localScale); }
		}
		public Vector3 eulerAngles { get { return rotation.standIn_eulerAngles; } set { rotation = Quaternion.StandIn_euler (value); } }
		public Vector3 localEulerAngles { get { return localRotation.standIn_eulerAngles; } set { localRotation = Quaternion.StandIn_euler (value); } }
		public Vector3 right { get { return rotation * Vector3.standIn_right; } set { rotation = Quaternion.StandIn_fromToRotation (Vector3.standIn_right, value); } }
		public Vector3 up { get { return rotation * Vector3.standIn_up; } }

		internal Vector3 TransformPoint (Vector3 point)
		{
			Vector3 inParentSpace = localPosition + localRotation * Vector3.StandIn_scale (localScale, point);
			return standIn_parent == null ? inParentSpace : standIn_parent.TransformPoint (inParentSpace);
		}
		internal Vector3 InverseTransformPoint (Vector3 point)
		{
			Vector3 inParentSpace = standIn_parent == null ? point : standIn_parent.InverseTransformPoint (point);
			Vector3 unrotated = Quaternion.StandIn_inverse (localRotation) * (inParentSpace - localPosition);
			return new Vector3 (DivideOrZero (unrotated.x, localScale.x), DivideOrZero (unrotated.y, localScale.y), DivideOrZero (unrotated.z, localScale.z));
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly IEnumerator standIn_routine;
		internal Coroutine (IEnumerator routine) { standIn_routine = routine; }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float standIn_seconds;
		public WaitForSeconds (float seconds) { standIn_seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool standIn_awakeCalled;
		internal bool standIn_startCalled;

		// Runs the routine at once up to its first yield; StandIn.RunFrame resumes it.
		public Coroutine StartCoroutine (IEnumerator routine) { return StandIn.StartCoroutine (this, routine); }
	}
}
