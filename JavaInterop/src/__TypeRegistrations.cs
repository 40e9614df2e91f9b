/*
 * Registers one Java package prefix with TypeManager, along with a converter that maps that
 * package's Java class names to managed types using a table built on first use.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Java.Interop {

	internal class __TypeRegistrations {
		static string[] package_com_beldarel_elf_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays pair by position: the package at index 0 uses the converter at index
			// 0.
			TypeManager.RegisterPackages(new string[] { "com/alrarex/relinker/elf" }, new Converter<string, Type>[] { lookup_com_beldarel_elf_package });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Yields null when no mapping matches or the mapped name cannot be loaded.
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_com_beldarel_elf_package (string klass)
		{
			if (package_com_beldarel_elf_mappings == null) {
				// Each entry joins a Java class name and a managed type name with a colon.
				package_com_beldarel_elf_mappings = new string[] {
					"com/alrarex/relinker/elf/Elf$DynamicStructure:Com.BeldaRel.Elf.ElfDynamicStructure",
					"com/alrarex/relinker/elf/Elf$Header:Com.BeldaRel.Elf.ElfHeader",
					"com/alrarex/relinker/elf/Elf$ProgramHeader:Com.BeldaRel.Elf.ElfProgramHeader",
					"com/alrarex/relinker/elf/Elf$SectionHeader:Com.BeldaRel.Elf.ElfSectionHeader",
				};
			}
			return Lookup (package_com_beldarel_elf_mappings, klass);
		}
	}
}
