// Stand-in for the Android host: the per-class member table of a binding. Every call goes by Java name and
// JNI signature to the object table (JavaVM), which finds the member on the stub Java class.
using System;
using Android.Runtime;

namespace Java.Interop {
	public class JniPeerMembers {
		JniType? peerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => peerType ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed class JniType {
			internal JniType (string name)
			{
				PeerReference = new JniObjectReference (JavaVM.ClassHandle (name));
			}

			public JniObjectReference PeerReference { get; }
		}

		public sealed unsafe class JniInstanceMethods {
			/// <summary>
			/// A binding gets a new object of its stub Java class; any other managed type (a class
			/// implementing a Java interface) is its own Java object, bound when the peer sets its handle.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var register = JavaVM.BindingName (declaringType);
				if (register == null)
					return new JniObjectReference (JavaVM.Reserve ());
				return new JniObjectReference (JavaVM.ToHandle (JavaVM.Construct (register, constructorSignature, parameters)));
			}

			/// <summary>
			/// Empty in this stub, so nothing happens after StartCreateInstance; in Java.Interop
			/// this step can run the Java constructor on an object that was only allocated.
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			object? Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return JavaVM.Invoke (JavaVM.ToObject (self.PeerReference.Handle), null, encodedMember, parameters);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference (JavaVM.ToHandle (Call (encodedMember, self, parameters)));
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> InvokeVirtualObjectMethod (encodedMember, self, parameters);
			/// <summary>
			/// This stub uses virtual dispatch, whereas Java.Interop's nonvirtual call runs this
			/// class's own method even when the Java object's class overrides it.
			/// </summary>
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> InvokeVirtualObjectMethod (encodedMember, self, parameters);
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Call (encodedMember, self, parameters);
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Call (encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> (bool) Call (encodedMember, self, parameters)!;
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> InvokeVirtualBooleanMethod (encodedMember, self, parameters);
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> (int) Call (encodedMember, self, parameters)!;
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> InvokeVirtualInt32Method (encodedMember, self, parameters);
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			object? Call (string encodedMember, JniArgumentValue* parameters)
				=> JavaVM.Invoke (null, JavaVM.StubClass (members.JniPeerTypeName), encodedMember, parameters);

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
				=> new JniObjectReference (JavaVM.ToHandle (Call (encodedMember, parameters)));
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
				=> Call (encodedMember, parameters);
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
				=> (bool) Call (encodedMember, parameters)!;
		}

		public sealed class JniInstanceFields {
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				var target = JavaVM.ToObject (self.PeerReference.Handle)!;
				return new JniObjectReference (JavaVM.ToHandle (JavaVM.Field (target.GetType (), encodedMember, false).GetValue (target)));
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				var target = JavaVM.ToObject (self.PeerReference.Handle)!;
				var field = JavaVM.Field (target.GetType (), encodedMember, false);
				field.SetValue (target, JavaVM.ToJava (JavaVM.ToObject (value.Handle), field.FieldType));
			}
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
				=> new JniObjectReference (JavaVM.ToHandle (JavaVM.Field (JavaVM.StubClass (members.JniPeerTypeName), encodedMember, true).GetValue (null)));
		}
	}
}

namespace Android.Runtime {
	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
