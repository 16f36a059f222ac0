/*
 * Declares the delegate shape used to marshal the onCheckPassed JNI callback.
 */
using System;

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
