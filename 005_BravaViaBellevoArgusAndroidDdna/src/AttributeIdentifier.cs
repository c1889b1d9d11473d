/*
 * Exposes a Java enum to C# as a sealed Java.Lang.Enum wrapper, with one static property per enum
 * constant that fetches that constant from Java through JNI. Every member shares one static
 * JniPeerMembers object, _members, which is built from the JNI class name and used to look up
 * static fields and methods. Each getter reads a static field using a "NAME.descriptor" key and
 * passes the returned local reference to Java.Lang.Object.GetObject, which takes ownership of it
 * and returns the managed wrapper. ValueOf and Values call the Java enum's static valueOf and
 * values methods the same way. They turn a managed string into a Java string on the way in and
 * turn a Java array into a managed array on the way out. New instances cannot be made from C#: the
 * only constructor is internal and wraps a Java reference that already exists.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
    // Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']"
    [global::Android.Runtime.Register("com/ca/bellevo/argus/android/ddna/AttributeIdentifier", DoNotGenerateAcw = true)]
    public sealed class AttributeIdentifier : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A001']"
        [Register("A001")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A001 {
            get {
                // The key "A001.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;" splits at
                // the dot into the Java field name A001 and its JNI type descriptor; if either
                // part differs from the Java class, the lookup fails only when this getter runs.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A001.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A002']"
        [Register("A002")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A002 {
            get {
                // GetObject takes over the local reference returned by the field read, because
                // TransferLocalRef is passed, and releases it itself, so the Handle must not be
                // deleted or used again after this line.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A002.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A003']"
        [Register("A003")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A003 {
            get {
                // Nothing is cached here, so every read of A003 goes through JNI again; a caller
                // that uses the constant repeatedly, for example in a loop, can keep the result in
                // a local.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A003.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A004']"
        [Register("A004")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A004 {
            get {
                // Java holds exactly one object for each enum constant, so every read of A004
                // wraps the same Java object, even though each read makes a new JNI field access.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A004.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A005']"
        [Register("A005")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A005 {
            get {
                // The Java lookup depends only on the key string "A005.…"; the property name and
                // the Register attribute do not take part in the field read on this line.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A005.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A006']"
        [Register("A006")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A006 {
            get {
                // Reading A006 is a static access, so on the first such read the type initializer
                // creates _members before this field lookup runs; later reads reuse that instance.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A006.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A007']"
        [Register("A007")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A007 {
            get {
                // The class searched for field A007 is the JNI class named when _members was
                // created (com/ca/bellevo/argus/android/ddna/AttributeIdentifier), not the package
                // path written in the metadata comment above.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A007.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A008']"
        [Register("A008")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A008 {
            get {
                // If the loaded Java class has no static field A008 of this type, JNI raises
                // NoSuchFieldError, and it surfaces as an exception from this getter rather than
                // when the type is loaded.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A008.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A009']"
        [Register("A009")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A009 {
            get {
                // Same read-then-wrap step as every other constant: the field value comes from
                // Java at call time, and the type argument of GetObject fixes the managed wrapper
                // type as AttributeIdentifier.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A009.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A010']"
        [Register("A010")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A010 {
            get {
                // To add a constant, copy this getter and change the name in three places: the
                // Register attribute, the property name and the part of the key before the dot;
                // the descriptor after the dot stays the same.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A010.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A011']"
        [Register("A011")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A011 {
            get {
                // The key for A011 ends in
                // "Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;", the JNI form of a
                // reference to this class, because the Java field is declared with the enum's own
                // type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A011.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A012']"
        [Register("A012")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A012 {
            get {
                // TransferLocalRef hands the local reference from GetObjectValue to GetObject, so
                // the reference is freed exactly once and no JNI local reference is left behind
                // for A012.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A012.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A013']"
        [Register("A013")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A013 {
            get {
                // A013 is fetched fresh on each call and not stored in a static field, so the
                // property costs one JNI field access and one wrapper lookup every time it is
                // read.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A013.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A014']"
        [Register("A014")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A014 {
            get {
                // Because Java enum constants are single instances, A014 read twice refers to the
                // same Java object, which lets code compare constants on the Java side.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A014.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A015']"
        [Register("A015")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A015 {
            get {
                // The field name before the dot must match the Java spelling exactly, including
                // letter case and leading zeros; "A15" would not find A015.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A015.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A016']"
        [Register("A016")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A016 {
            get {
                // The first static member used on this type triggers creation of _members; A016
                // therefore relies on the field initializer having run, and C# guarantees that
                // before this line reads _members.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A016.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A017']"
        [Register("A017")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A017 {
            get {
                // StaticFields on _members reads static fields of the single Java class this
                // wrapper is bound to; fields with the same name in other classes are never
                // consulted.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A017.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A018']"
        [Register("A018")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A018 {
            get {
                // A lookup failure for A018, such as a renamed Java field, appears as a Java error
                // translated into a managed exception at this line, not at compile time or
                // startup.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A018.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A019']"
        [Register("A019")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A019 {
            get {
                // The JNI local reference returned for A019 lives only until GetObject releases
                // it; the managed wrapper that is returned holds its own reference to the Java
                // object.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A019.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A020']"
        [Register("A020")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A020 {
            get {
                // Each constant getter differs from the others only in the field name; A020
                // follows the same key format and ownership rules as the rest.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A020.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A021']"
        [Register("A021")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A021 {
            get {
                // The descriptor part "L…;" wraps the slash-separated class path with L and ;,
                // which is the JNI encoding of an object type; A021 uses the same descriptor as
                // every other constant.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A021.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A022']"
        [Register("A022")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A022 {
            get {
                // No handle from the field read is stored; ownership passes straight into
                // GetObject under TransferLocalRef, so A022 has nothing to clean up.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A022.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A023']"
        [Register("A023")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A023 {
            get {
                // Reading A023 repeatedly does repeated JNI work; hot paths can read it once and
                // hold on to the wrapper.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A023.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A024']"
        [Register("A024")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A024 {
            get {
                // A024 refers to one Java object for the lifetime of the loaded Java class,
                // because the JVM creates enum constants once during class initialization.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A024.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A025']"
        [Register("A025")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A025 {
            get {
                // Editing the key string for A025 changes which Java field is read, while editing
                // only the property name changes the C# API but not the Java lookup.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A025.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A026']"
        [Register("A026")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A026 {
            get {
                // _members is static and readonly, so A026 and all other getters share the one
                // lookup object created when the type was initialized.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A026.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A027']"
        [Register("A027")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A027 {
            get {
                // The JNI class for A027 comes from _members, which resolves the slash-separated
                // name given to it, so a mismatch in that name would make this and every other
                // getter fail.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A027.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A028']"
        [Register("A028")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A028 {
            get {
                // When field A028 is missing from the Java class, JNI raises NoSuchFieldError
                // during the lookup, and this property throws instead of returning a value.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A028.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A029']"
        [Register("A029")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A029 {
            get {
                // The returned wrapper for A029 is typed AttributeIdentifier because of the
                // GetObject type argument; the Java object's class is expected to match that type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A029.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A030']"
        [Register("A030")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A030 {
            get {
                // A030 uses the same three spellings of its name as the other constants (Register,
                // property and key), and only the key is used at run time here.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A030.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A031']"
        [Register("A031")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A031 {
            get {
                // The "A031." prefix selects the field and the rest of the string gives its type,
                // so two constants can never share a key unless their names are the same.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A031.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A032']"
        [Register("A032")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A032 {
            get {
                // GetObject consumes the local reference it receives; calling DeleteLocalRef on
                // the same Handle afterwards would free it a second time.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A032.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A033']"
        [Register("A033")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A033 {
            get {
                // Every call for A033 queries Java again; the result does not change while the
                // Java class stays loaded, so caching it is a matter for the caller.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A033.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A034']"
        [Register("A034")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A034 {
            get {
                // A034 names a single Java enum instance, so all wrappers obtained for it stand
                // for the same Java object.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A034.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A035']"
        [Register("A035")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A035 {
            get {
                // The property name A035 and the Java field name are the same here, so the key
                // string and the property read the same.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A035.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A036']"
        [Register("A036")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A036 {
            get {
                // Static access to A036 runs after type initialization, so _members is never null
                // when this line uses it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A036.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A037']"
        [Register("A037")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A037 {
            get {
                // Field lookups go to the class resolved by _members from its JNI name; the path
                // in the metadata comment is not used by this code.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A037.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A038']"
        [Register("A038")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A038 {
            get {
                // A bad field name or descriptor for A038 is reported at call time as a translated
                // Java NoSuchFieldError, so tests that read every constant catch such mistakes
                // early.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A038.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A039']"
        [Register("A039")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A039 {
            get {
                // A039 follows the same read-then-wrap pattern as the other constants: one static
                // field read, then GetObject wraps the handle and takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A039.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A040']"
        [Register("A040")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A040 {
            get {
                // A040 is one in a run of constants named A001 to A149 in this block; each one has
                // its own field key with the same descriptor.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A040.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A041']"
        [Register("A041")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A041 {
            get {
                // The key "A041.…" is passed unchanged to GetObjectValue, which looks up the
                // static field and returns a reference to its value.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A041.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A042']"
        [Register("A042")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A042 {
            get {
                // Because TransferLocalRef is used, the local reference from the field read for
                // A042 is released inside GetObject, not by this getter.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A042.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A043']"
        [Register("A043")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A043 {
            get {
                // Each access to A043 does its own field lookup and read; there is no memoization
                // in this class.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A043.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A044']"
        [Register("A044")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A044 {
            get {
                // A044 is a Java enum constant, so the JVM holds exactly one instance of it, and
                // repeated reads wrap that one object.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A044.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A045']"
        [Register("A045")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A045 {
            get {
                // Only the string key affects which Java field is read; the Register("A045")
                // attribute above records the Java name for the binding.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A045.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A046']"
        [Register("A046")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A046 {
            get {
                // Reading A046 depends on _members, which C# static initialization creates before
                // any static member of this type uses it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A046.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A047']"
        [Register("A047")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A047 {
            get {
                // The class used for the lookup of A047 is the JNI class named when _members was
                // built, so every getter here reads from the same Java class.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A047.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A048']"
        [Register("A048")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A048 {
            get {
                // A typo in "A048" within the key would make JNI raise NoSuchFieldError on the
                // first read of this property and leave the others unaffected.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A048.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A049']"
        [Register("A049")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A049 {
            get {
                // The managed type for A049 comes from the GetObject type argument, so the wrapper
                // is an AttributeIdentifier whatever calls the property.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A049.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A050']"
        [Register("A050")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A050 {
            get {
                // Like every getter here, A050 has one line of logic: read the static field, then
                // wrap it, with ownership of the handle passing to GetObject.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A050.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A051']"
        [Register("A051")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A051 {
            get {
                // The descriptor after the dot in the A051 key must name this enum's class,
                // because the Java field's declared type is part of how JNI identifies it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A051.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A052']"
        [Register("A052")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A052 {
            get {
                // Ownership of the local handle for A052 moves into GetObject; keeping a copy of
                // Handle past this line would point at a reference that has already been freed.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A052.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A053']"
        [Register("A053")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A053 {
            get {
                // A053 is looked up again on each read, which matters only for cost; the value is
                // the same Java constant each time.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A053.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A054']"
        [Register("A054")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A054 {
            get {
                // The JVM creates A054 once, when the Java enum class is initialized, so the
                // property refers to that one instance.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A054.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A055']"
        [Register("A055")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A055 {
            get {
                // The property A055 could be renamed in C# without changing the Java field that is
                // read, because only the key string is sent to JNI.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A055.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A056']"
        [Register("A056")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A056 {
            get {
                // A056 reads through the shared static _members, which is created once for the
                // type and never replaced, because it is readonly.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A056.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A057']"
        [Register("A057")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A057 {
            get {
                // JNI resolves A057 in the class held by _members; the metadata path in the
                // comment above takes no part in the lookup.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A057.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A058']"
        [Register("A058")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A058 {
            get {
                // If the Java side has no A058 field with this descriptor, the NoSuchFieldError
                // from JNI becomes an exception thrown from this getter.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A058.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A059']"
        [Register("A059")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A059 {
            get {
                // A059 returns a managed AttributeIdentifier wrapper built by GetObject around the
                // Java constant's reference.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A059.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A060']"
        [Register("A060")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A060 {
            get {
                // A060 uses the same key format as the rest of the constants: name, a dot, then
                // the enum's JNI descriptor.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A060.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A061']"
        [Register("A061")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A061 {
            get {
                // In the key "A061.Lcom/…/AttributeIdentifier;" the final semicolon ends the
                // descriptor; dropping it would make the type signature invalid and the lookup
                // would fail.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A061.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A062']"
        [Register("A062")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A062 {
            get {
                // GetObject with TransferLocalRef frees the local reference after using it, so
                // reading A062 many times does not fill the JNI local reference table.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A062.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A063']"
        [Register("A063")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A063 {
            get {
                // Every read of A063 costs a JNI round trip; the class does not hold the value
                // between calls.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A063.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A064']"
        [Register("A064")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A064 {
            get {
                // A064 always stands for one Java object, because Java makes exactly one instance
                // per enum constant.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A064.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A065']"
        [Register("A065")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A065 {
            get {
                // Only the string "A065.…" links this property to its Java field; the property
                // name is the C#-side spelling.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A065.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A066']"
        [Register("A066")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A066 {
            get {
                // The first static access to the type, whether through A066 or another member,
                // creates _members; every getter reuses it afterwards.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A066.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A067']"
        [Register("A067")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A067 {
            get {
                // A067 is read from the Java class whose JNI name was given when _members was
                // created.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A067.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A068']"
        [Register("A068")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A068 {
            get {
                // A missing or mistyped field for A068 causes a JNI NoSuchFieldError at this line,
                // turned into a managed exception.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A068.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A069']"
        [Register("A069")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A069 {
            get {
                // A069 is wrapped as AttributeIdentifier by the GetObject type argument, in the
                // same way as every sibling constant.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A069.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A070']"
        [Register("A070")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A070 {
            get {
                // Adding a constant next to A070 means matching a Java field of the same name; the
                // descriptor text is shared by all constants.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A070.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A071']"
        [Register("A071")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A071 {
            get {
                // The JNI descriptor in the A071 key is the class path with slashes, starting with
                // L and ending with ;, which is how JNI writes an object type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A071.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A072']"
        [Register("A072")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A072 {
            get {
                // The local reference for A072 is freed by GetObject, since TransferLocalRef tells
                // it to take ownership of the handle.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A072.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A073']"
        [Register("A073")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A073 {
            get {
                // A073 has no cached backing field, so each read asks Java for the static field
                // value again.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A073.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A074']"
        [Register("A074")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A074 {
            get {
                // A074 is a single Java enum instance, so the wrapper refers to the same Java
                // object on every call.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A074.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A075']"
        [Register("A075")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A075 {
            get {
                // The Register("A074")-style attribute on each property records the Java name, but
                // the read on this line for A075 uses only the key string.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A075.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A076']"
        [Register("A076")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A076 {
            get {
                // _members exists before A076 is read, because static field initializers run
                // before the first access to a static member that uses them.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A076.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A077']"
        [Register("A077")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A077 {
            get {
                // A077 is looked up in the single Java class named by _members, the same class as
                // every other getter here.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A077.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A078']"
        [Register("A078")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A078 {
            get {
                // NoSuchFieldError from JNI is raised for A078 only if the Java class lacks that
                // exact field name and type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A078.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A079']"
        [Register("A079")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A079 {
            get {
                // GetObject builds or finds the managed AttributeIdentifier for A079 from the
                // handle it has just been given.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A079.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A080']"
        [Register("A080")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A080 {
            get {
                // A080 uses the same pattern as the other constants; changing how one is read
                // means changing every getter in the same way.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A080.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A081']"
        [Register("A081")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A081 {
            get {
                // The key for A081 pairs the field name with the enum's own type descriptor,
                // because the Java field holds a value of this enum type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A081.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A082']"
        [Register("A082")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A082 {
            get {
                // No DeleteLocalRef appears in this getter because GetObject, given
                // TransferLocalRef, releases the reference for A082.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A082.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A083']"
        [Register("A083")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A083 {
            get {
                // A083 is read from Java each time it is accessed; the class holds no cached copy.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A083.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A084']"
        [Register("A084")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A084 {
            get {
                // A084 refers to the one JVM instance of that constant, whichever thread reads it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A084.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A085']"
        [Register("A085")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A085 {
            get {
                // The C# name A085 and the Java field name are the same, so the key and the
                // property name line up directly.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A085.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A086']"
        [Register("A086")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A086 {
            get {
                // A086 depends on the shared _members created during type initialization, like
                // every member of this class.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A086.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A087']"
        [Register("A087")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A087 {
            get {
                // A087 comes from the Java class resolved through _members from its
                // slash-separated JNI name.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A087.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A088']"
        [Register("A088")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A088 {
            get {
                // If the Java field A088 were removed or retyped, this getter would throw a
                // translated NoSuchFieldError when called.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A088.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A089']"
        [Register("A089")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A089 {
            get {
                // The wrapper returned for A089 is typed by the GetObject type argument as this
                // enum class.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A089.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A090']"
        [Register("A090")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A090 {
            get {
                // A090 is read in the same way as the other A constants: one static field read per
                // call, then wrapping.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A090.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A091']"
        [Register("A091")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A091 {
            get {
                // The part of the key before the dot, "A091", must be the exact Java identifier;
                // JNI matches field names exactly.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A091.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A092']"
        [Register("A092")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A092 {
            get {
                // TransferLocalRef passes ownership of the A092 handle to GetObject, so no local
                // reference is left open when the getter returns.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A092.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A093']"
        [Register("A093")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A093 {
            get {
                // A093 is fetched from Java every time; keep it in a local if it is used
                // repeatedly in one place.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A093.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A094']"
        [Register("A094")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A094 {
            get {
                // A094 stands for one Java enum instance, so repeated reads refer to one Java
                // object.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A094.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A095']"
        [Register("A095")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A095 {
            get {
                // The key string alone decides which field is read for A095; the attributes and
                // property name do not take part in the lookup.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A095.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A096']"
        [Register("A096")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A096 {
            get {
                // A096 uses _members, which is set once during type initialization and, being
                // readonly, never reassigned.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A096.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A097']"
        [Register("A097")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A097 {
            get {
                // A097 is resolved in the Java class held by _members, which all members of this
                // wrapper share.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A097.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A098']"
        [Register("A098")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A098 {
            get {
                // A wrong name or descriptor in the A098 key surfaces as a managed exception
                // translated from JNI's NoSuchFieldError on first use.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A098.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A099']"
        [Register("A099")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A099 {
            get {
                // GetObject wraps the A099 handle as AttributeIdentifier and takes over its local
                // reference.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A099.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A100']"
        [Register("A100")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A100 {
            get {
                // A100 follows the same read-then-wrap pattern; the three-digit name keeps the
                // zero-padded format used throughout this block.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A100.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A101']"
        [Register("A101")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A101 {
            get {
                // The key for A101 has the same descriptor as all the others; only the name before
                // the dot changes from getter to getter.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A101.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A102']"
        [Register("A102")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A102 {
            get {
                // The local reference for A102 is released by GetObject, so this getter leaves no
                // JNI reference behind.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A102.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A103']"
        [Register("A103")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A103 {
            get {
                // A103 goes through JNI on every access; no value is kept in this class.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A103.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A104']"
        [Register("A104")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A104 {
            get {
                // A104 is one Java enum instance for as long as its class is loaded in the JVM.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A104.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A105']"
        [Register("A105")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A105 {
            get {
                // Renaming the C# property A105 would not change the field read here; changing the
                // key string would.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A105.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A106']"
        [Register("A106")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A106 {
            get {
                // A106 relies on _members, which is ready before this line because C# runs static
                // field initializers first.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A106.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A107']"
        [Register("A107")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A107 {
            get {
                // A107 is read from the Java class named when _members was built.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A107.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A108']"
        [Register("A108")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A108 {
            get {
                // NoSuchFieldError for A108 would come from JNI at call time and be raised as a
                // managed exception from this property.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A108.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A109']"
        [Register("A109")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A109 {
            get {
                // A109 is returned as an AttributeIdentifier wrapper produced by GetObject from
                // the field's reference.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A109.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A110']"
        [Register("A110")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A110 {
            get {
                // A110 is read with the same single field access and wrapping step as its
                // neighbours.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A110.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A111']"
        [Register("A111")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A111 {
            get {
                // "A111" before the dot is the Java field name and the text after it is the JNI
                // type; the two together identify the static field.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A111.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A112']"
        [Register("A112")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A112 {
            get {
                // The handle for A112 is given to GetObject with TransferLocalRef, which frees the
                // local reference after wrapping it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A112.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A113']"
        [Register("A113")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A113 {
            get {
                // A113 has no cache: each read performs a JNI static field access.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A113.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A114']"
        [Register("A114")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A114 {
            get {
                // A114 is a single Java enum constant object, so every read wraps that one
                // instance.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A114.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A115']"
        [Register("A115")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A115 {
            get {
                // Only the key string affects the lookup for A115; the Register attribute records
                // the Java name.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A115.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A116']"
        [Register("A116")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A116 {
            get {
                // A116 uses the shared static _members, which every getter and method of this type
                // reads.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A116.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A117']"
        [Register("A117")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A117 {
            get {
                // A117 is searched for in the JNI class held by _members, not in the package
                // written in the metadata comment.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A117.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A118']"
        [Register("A118")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A118 {
            get {
                // If A118 were missing from the Java class, JNI's NoSuchFieldError would surface
                // here as an exception.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A118.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A119']"
        [Register("A119")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A119 {
            get {
                // A119 comes back wrapped as AttributeIdentifier, because that type is the
                // GetObject type argument.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A119.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A120']"
        [Register("A120")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A120 {
            get {
                // A120 follows the same read-then-wrap pattern as all the other constant getters.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A120.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A121']"
        [Register("A121")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A121 {
            get {
                // The key for A121 must keep the exact descriptor text; a change to the class path
                // in one getter would break only that constant.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A121.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A122']"
        [Register("A122")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A122 {
            get {
                // GetObject takes ownership of the A122 local reference under TransferLocalRef and
                // releases it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A122.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A123']"
        [Register("A123")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A123 {
            get {
                // A123 is read from Java on every access, with no caching in this class.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A123.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A124']"
        [Register("A124")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A124 {
            get {
                // A124 is the one JVM instance of that enum constant.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A124.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A125']"
        [Register("A125")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A125 {
            get {
                // The property name A125 matches the Java field name, and the field is found
                // through the key string.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A125.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A126']"
        [Register("A126")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A126 {
            get {
                // A126 uses _members, created before any static member of the type uses it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A126.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A127']"
        [Register("A127")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A127 {
            get {
                // A127 is looked up in the Java class whose JNI name was given to _members.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A127.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A128']"
        [Register("A128")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A128 {
            get {
                // A missing A128 field on the Java side would make this line throw a translated
                // NoSuchFieldError.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A128.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A129']"
        [Register("A129")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A129 {
            get {
                // A129 is wrapped by GetObject as the managed AttributeIdentifier type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A129.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A130']"
        [Register("A130")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A130 {
            get {
                // A130 uses the same pattern as the other constant getters.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A130.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A131']"
        [Register("A131")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A131 {
            get {
                // The descriptor in the A131 key refers to this enum class itself, matching the
                // declared type of the Java field.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A131.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A132']"
        [Register("A132")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A132 {
            get {
                // TransferLocalRef makes GetObject responsible for freeing the A132 local
                // reference.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A132.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A133']"
        [Register("A133")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A133 {
            get {
                // A133 is read through JNI again on each access.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A133.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A134']"
        [Register("A134")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A134 {
            get {
                // A134 refers to one Java object, the single enum instance for that constant.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A134.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A135']"
        [Register("A135")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A135 {
            get {
                // The key string, not the property name, selects the Java field A135.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A135.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A136']"
        [Register("A136")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A136 {
            get {
                // A136 shares the static _members with every other member of the type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A136.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A137']"
        [Register("A137")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A137 {
            get {
                // A137 is resolved in the Java class named by _members.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A137.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A138']"
        [Register("A138")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A138 {
            get {
                // If the Java class had no A138 field of this type, this getter would throw once
                // JNI reported NoSuchFieldError.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A138.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A139']"
        [Register("A139")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A139 {
            get {
                // A139 is returned as an AttributeIdentifier wrapper built by GetObject.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A139.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A140']"
        [Register("A140")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A140 {
            get {
                // A140 is read in the same way as the other constants in this block.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A140.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A141']"
        [Register("A141")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A141 {
            get {
                // The A141 key keeps the zero-padded three-digit name used throughout the A block.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A141.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A142']"
        [Register("A142")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A142 {
            get {
                // The A142 local reference passes to GetObject, which frees it under
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A142.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A143']"
        [Register("A143")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A143 {
            get {
                // A143 is not cached; each read is a new JNI field access.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A143.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A144']"
        [Register("A144")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A144 {
            get {
                // A144 names a single Java enum instance.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A144.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A145']"
        [Register("A145")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A145 {
            get {
                // Only the key string "A145.…" is used to find the Java field.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A145.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A146']"
        [Register("A146")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A146 {
            get {
                // A146 depends on _members, created during type initialization.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A146.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A147']"
        [Register("A147")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A147 {
            get {
                // A147 is looked up in the Java class held by _members.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A147.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A148']"
        [Register("A148")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A148 {
            get {
                // A missing A148 field in Java would surface here as a NoSuchFieldError turned
                // into a managed exception.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A148.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A149']"
        [Register("A149")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A149 {
            get {
                // A149 is the last of the A001–A149 run; the next getter jumps to A601, and
                // nothing in between is bound here.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A149.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A601']"
        [Register("A601")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A601 {
            get {
                // A601 starts a second A group that runs from A601 to A615; it is read with the
                // same key format and descriptor as the first group.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A601.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A602']"
        [Register("A602")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A602 {
            get {
                // A602 is read by its own key, and the same TransferLocalRef hand-off to GetObject
                // applies.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A602.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A603']"
        [Register("A603")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A603 {
            get {
                // A603 is fetched from Java on each read; the numbering gap before A601 has no
                // effect on the lookups.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A603.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A604']"
        [Register("A604")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A604 {
            get {
                // A604 refers to one Java enum instance, like every constant in this class.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A604.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A605']"
        [Register("A605")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A605 {
            get {
                // The key "A605.…" alone links this property to its Java field.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A605.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A606']"
        [Register("A606")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A606 {
            get {
                // A606 reads through the shared static _members.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A606.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A607']"
        [Register("A607")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A607 {
            get {
                // A607 is resolved in the same Java class as the A001–A149 constants.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A607.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A608']"
        [Register("A608")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A608 {
            get {
                // A missing A608 field would throw a translated NoSuchFieldError from this getter.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A608.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A609']"
        [Register("A609")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A609 {
            get {
                // A609 is wrapped as AttributeIdentifier by the GetObject type argument.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A609.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A610']"
        [Register("A610")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A610 {
            get {
                // A610 follows the same read-then-wrap pattern as every constant getter.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A610.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A611']"
        [Register("A611")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A611 {
            get {
                // The descriptor in the A611 key matches the one in every other key, since all the
                // constants have this enum's type.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A611.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A612']"
        [Register("A612")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A612 {
            get {
                // GetObject frees the local reference for A612 after wrapping it.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A612.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A613']"
        [Register("A613")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A613 {
            get {
                // A613 is not cached, so each read makes a JNI call.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A613.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A614']"
        [Register("A614")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A614 {
            get {
                // A614 is a single Java enum instance.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A614.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='A615']"
        [Register("A615")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier A615 {
            get {
                // A615 closes the A6xx group; the next getters switch to the C prefix.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("A615.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C001']"
        [Register("C001")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C001 {
            get {
                // C001 opens the C group, C001 to C015; the key format and descriptor are the same
                // as for the A constants.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C001.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C002']"
        [Register("C002")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C002 {
            get {
                // The key for C002 begins with its C-prefixed Java name, which must match the Java
                // field exactly.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C002.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C003']"
        [Register("C003")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C003 {
            get {
                // C003 hands its local reference to GetObject under TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C003.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C004']"
        [Register("C004")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C004 {
            get {
                // C004 is read from Java on every access.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C004.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C005']"
        [Register("C005")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C005 {
            get {
                // C005 refers to one Java enum instance.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C005.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C006']"
        [Register("C006")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C006 {
            get {
                // Only the key string "C006.…" selects the Java field.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C006.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C007']"
        [Register("C007")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C007 {
            get {
                // C007 reads through the shared _members.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C007.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C008']"
        [Register("C008")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C008 {
            get {
                // C008 is resolved in the same Java class as the A constants.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C008.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C009']"
        [Register("C009")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C009 {
            get {
                // A missing C009 field would surface as a translated NoSuchFieldError here.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C009.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C010']"
        [Register("C010")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C010 {
            get {
                // C010 is wrapped as AttributeIdentifier by GetObject.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C010.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C011']"
        [Register("C011")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C011 {
            get {
                // C011 uses the same read-then-wrap pattern as every other getter.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C011.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C012']"
        [Register("C012")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C012 {
            get {
                // The C012 key uses the same descriptor as all the other keys.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C012.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C013']"
        [Register("C013")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C013 {
            get {
                // GetObject releases the local reference for C013.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C013.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C014']"
        [Register("C014")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C014 {
            get {
                // C014 is not cached; each read goes through JNI.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C014.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='C015']"
        [Register("C015")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier C015 {
            get {
                // C015 is the last of the C group, read in the same way as the others.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("C015.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/field[@name='UNKNOWN_ATTRIBUTE_IDENTIFIER']"
        [Register("UNKNOWN_ATTRIBUTE_IDENTIFIER")]
        public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier UnknownAttributeIdentifier {
            get {
                // Here the key uses the Java name UNKNOWN_ATTRIBUTE_IDENTIFIER while the property
                // is named UnknownAttributeIdentifier, so the key and the property name differ;
                // the lookup uses only the key, and ValueOf also needs the Java spelling.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier>(_members.StaticFields.GetObjectValue("UNKNOWN_ATTRIBUTE_IDENTIFIER.Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Created once during type initialization and shared by every getter and method here. The
        /// first argument is the slash-separated JNI class name, which is resolved to find the Java
        /// class, so an error in it makes every member of this type fail on first use. The second
        /// argument records AttributeIdentifier as the managed peer type, which ThresholdType later
        /// returns.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ca/bellevo/argus/android/ddna/AttributeIdentifier", typeof (AttributeIdentifier));

        /// <summary>
        /// Hides the base class's class_ref with this class's own JNI class handle. The handle
        /// comes from _members, which owns it, so callers must not delete it.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the same shared _members, so base-class code that reaches members through this
        /// property works against this Java class. The attributes hide the property from the
        /// debugger and from editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's JNI handle to the base-class infrastructure; it comes from the same
        /// _members as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed peer type recorded in _members, which is AttributeIdentifier, since
        /// that type was passed when _members was created.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor is internal, so instances come only from wrapping existing Java
        /// references, as GetObject does in the getters. The empty body leaves handle ownership to
        /// the base constructor, according to the transfer value it is given.
        /// </summary>
        internal AttributeIdentifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;", "")]
        unsafe public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier ValueOf (string? name)
        {
            // Turns the managed name into a new Java string local reference, which this method
            // owns and frees in the finally block; a null name becomes a zero handle.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            // Method key: valueOf, followed by its JNI signature, which takes a java.lang.String
            // and returns this enum. It must match the Java method exactly, or the lookup fails
            // when called.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;";
            // The try block starts after NewString, so the finally block always frees the string,
            // including when the Java call throws.
            try {
                // One argument slot on the stack, valid only for this call, which is as long as
                // InvokeObjectMethod needs it; stackalloc is why the method is marked unsafe.
                var __args = stackalloc JniArgumentValue [1];
                // Passes the Java string handle as the single argument; a zero handle arrives in
                // Java as null.
                __args [0] = new JniArgumentValue (native_name);
                // Calls Java's static valueOf, which matches names exactly. For example,
                // "UNKNOWN_ATTRIBUTE_IDENTIFIER" returns that constant, but the C# spelling
                // "UnknownAttributeIdentifier" makes Java throw IllegalArgumentException. A null
                // name makes Java throw NullPointerException, and both come back as exceptions
                // from this call.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetObject takes ownership of the returned local reference. The null-forgiving
                // operator reflects that valueOf either returns a constant or throws, so a null
                // result is not expected.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Frees the Java string's local reference whether or not the call succeeded, so
                // repeated calls do not build up local references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='AttributeIdentifier']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;", "")]
        unsafe public static global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier[] Values ()
        {
            // Method key: values, followed by its JNI signature, which takes no arguments and
            // returns an array of this enum.
            const string __id = "values.()[Lcom/ca/bellevo/argus/android/ddna/AttributeIdentifier;";
            // Passes null for the arguments because values takes none.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray turns the Java array into a managed AttributeIdentifier array and, under
            // TransferLocalRef, frees the array's local reference. Java's values returns a new
            // array on every call, so changing the returned array does not affect later calls.
            return (global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::BravaVia.Bellevo.Argus.Android.Ddna.AttributeIdentifier));
        }
    }
}
