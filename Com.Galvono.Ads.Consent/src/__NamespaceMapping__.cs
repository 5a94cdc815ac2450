// Binding marshal delegate types missing from the first commit, as the generator writes them per assembly.
using System;

delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
