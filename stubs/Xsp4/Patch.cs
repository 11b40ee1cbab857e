// Rewrites Debian's xsp4.exe so its Mono.Security.Protocol.Tls type references (removed in Mono 6)
// point at the stand-in assembly built from TlsTypes.cs; drops the strong name. HTTP only.
// Usage: mono Patch.exe <in xsp4.exe> <out xsp4.exe> <stub dll>
using System;
using System.Linq;
using Mono.Cecil;

static class Patch
{
	static int Main (string[] args)
	{
		var asm = AssemblyDefinition.ReadAssembly (args [0]);
		var module = asm.MainModule;
		var stub = AssemblyNameReference.Parse (AssemblyDefinition.ReadAssembly (args [2]).FullName);
		module.AssemblyReferences.Add (stub);

		int n = 0;
		foreach (var tr in module.GetTypeReferences ().Where (t => t.Namespace == "Mono.Security.Protocol.Tls")) {
			tr.Scope = stub;
			Console.WriteLine ("retargeted " + tr.FullName);
			n++;
		}
		if (n == 0) {
			Console.Error.WriteLine ("no Mono.Security.Protocol.Tls references found in " + args [0]);
			return 1;
		}

		asm.Name.PublicKey = new byte [0];
		asm.Name.HasPublicKey = false;
		module.Attributes &= ~ModuleAttributes.StrongNameSigned;
		asm.Write (args [1]);
		return 0;
	}
}
