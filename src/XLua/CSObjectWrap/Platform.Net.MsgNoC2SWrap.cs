/*
 * Exposes the C# enum Platform.Net.MsgNoC2S to Lua scripts through xLua. __Register builds two
 * things for the Lua state it is given: an object registration with no methods or fields for enum
 * instances, and a class table holding each named constant under a string key plus a __CastFrom
 * function. __CastFrom turns a Lua number or a constant's name back into an enum value. Several
 * Lua keys are bound to members with different names, and the string branch of __CastFrom repeats
 * those same bindings, so field access and casting by name give the same member. The class keeps
 * no state of its own; each entry point looks up the translator for the Lua state it receives.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;

    /// <summary>
    /// Static glue between one enum type and Lua. Everything Lua sees comes from __Register, and
    /// the only callable entry it installs is __CastFrom. Because the registrations are keyed by
    /// strings and the enum values come from the C# type itself, changing the enum needs matching
    /// edits in both the registration list and the string chain of __CastFrom.
    /// </summary>
    public class PlatformNetMsgNoC2SWrap
    {
		/// <summary>
		/// Holds no fields and does no work. Lua never reaches this constructor, because the class
		/// registration passes null as the creator, so scripts cannot build a MsgNoC2S through this
		/// class.
		/// </summary>
		public PlatformNetMsgNoC2SWrap() 
        {
        }
	
        /// <summary>
        /// Runs once per Lua state and must run before any script touches MsgNoC2S in that state.
        /// The steps are strictly paired and ordered: begin and end the object registration, then
        /// begin the class registration, fill the class table, and end it. Every RegisterObject and
        /// RegisterFunc call writes into the class table that BeginClassRegister left on the Lua
        /// stack, so these calls must come between the two class calls and must not leave extra
        /// values on the stack.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is tied to this particular Lua state. It is needed both to box each
			// enum constant into a Lua value and to end the registrations. __CastFrom repeats the
			// same lookup because a static callback cannot capture this local.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// All four member counts are zero because enum instances expose no methods, getters,
			// setters or metamethods here. The final argument is -1, passed where no type id is
			// given. Enum values pushed into Lua still get a metatable from this registration, but
			// it carries nothing that scripts can call on an instance.
			Utils.BeginObjectRegister(typeof(Platform.Net.MsgNoC2S), L, translator, 0, 0, 0, 0, -1);
			
			// Every slot is null, so no custom indexer or new-index handler is attached to
			// instances. Reading a field from a MsgNoC2S value in Lua therefore finds nothing
			// beyond what the base registration provides. This call must directly follow
			// BeginObjectRegister, because the two calls open and close the same set of stack
			// entries.
			Utils.EndObjectRegister(typeof(Platform.Net.MsgNoC2S), L, translator, null, null, null, null, null);

            // The creator is null, so the class table is not callable as a constructor. The field
            // count 337 is the number of entries this method adds to the class table: 336
            // RegisterObject lines (C10000_C2S through GETALLCARD_C2S) plus the __CastFrom
            // function. It is used to size the table up front, so keep it in step when constants
            // are added or removed. The two zeros mean there are no static properties to read or
            // write.
            Utils.BeginClassRegister(typeof(Platform.Net.MsgNoC2S), L, null, 337, 0, 0);
			
            // Boxes the enum constant through the translator and stores it in the class table
            // under this string key, so a script reads it as MsgNoC2S.C10000_C2S. Scripts use the
            // string, not the C# member name. Renaming the member in C# changes only the value
            // source, and the Lua name stays as written here until the string changes too.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "C10000_C2S", Platform.Net.MsgNoC2S.C10000_C2S);
            // The order of these calls assigns no numbers. Each value comes from the enum member
            // itself, so moving a line or inserting one anywhere gives the key exactly the
            // member's value. What position does change is how long __CastFrom takes: its string
            // chain tests names in this same order, so C9000_C2S matches on the second comparison.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "C9000_C2S", Platform.Net.MsgNoC2S.C9000_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "C9999_C2S", Platform.Net.MsgNoC2S.C9999_C2S);
            // From here the keys follow the member names. When one is added here, add the same
            // name to the string chain in __CastFrom. Without that, MsgNoC2S.X works as a field,
            // but MsgNoC2S.__CastFrom("X") raises the invalid-string error.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F10001_C2S", Platform.Net.MsgNoC2S.F10001_C2S);
            // This key has no underscore before C2S, unlike F10001_C2S just above. Matching is
            // exact in both routes: a field lookup uses it as a table key, and __CastFrom uses
            // whole-string comparison. A script that writes F10003_C2S gets neither the field nor
            // a successful cast.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F10003C2S", Platform.Net.MsgNoC2S.F10003C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F10004C2S", Platform.Net.MsgNoC2S.F10004C2S);
            // F100041C2S is a separate flat key, not a child of F10004C2S. The class table has no
            // nesting by shared prefix, so each of these names is an independent field holding its
            // own member's value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F100041C2S", Platform.Net.MsgNoC2S.F100041C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F10005C2S", Platform.Net.MsgNoC2S.F10005C2S);
            // F10005C2S is a prefix of F100050C2S, but the two never collide. Table keys are
            // compared as whole strings, and xlua_is_eq_str in __CastFrom also compares the full
            // string. Casting "F10005C2S" stops at its own entry, and "F100050C2S" only matches
            // the next one.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F100050C2S", Platform.Net.MsgNoC2S.F100050C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F10006C2S", Platform.Net.MsgNoC2S.F10006C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F100061C2S", Platform.Net.MsgNoC2S.F100061C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F10007C2S", Platform.Net.MsgNoC2S.F10007C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F100070C2S", Platform.Net.MsgNoC2S.F100070C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F10008C2S", Platform.Net.MsgNoC2S.F10008C2S);
            // The underscore before C2S returns from this key onward. The key spelling is taken
            // literally, so no separator rule is applied anywhere in the lookup.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F102_C2S", Platform.Net.MsgNoC2S.F102_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F103_C2S", Platform.Net.MsgNoC2S.F103_C2S);
            // Keys of different digit lengths sit side by side, such as F103_C2S followed by
            // F1031_C2S. Nothing in the registration parses the digits. The only link between a
            // key and a value is the enum member named on the right.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1031_C2S", Platform.Net.MsgNoC2S.F1031_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F104_C2S", Platform.Net.MsgNoC2S.F104_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F105_C2S", Platform.Net.MsgNoC2S.F105_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F106_C2S", Platform.Net.MsgNoC2S.F106_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F107_C2S", Platform.Net.MsgNoC2S.F107_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F108_C2S", Platform.Net.MsgNoC2S.F108_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F109_C2S", Platform.Net.MsgNoC2S.F109_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F110_C2S", Platform.Net.MsgNoC2S.F110_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1101_C2S", Platform.Net.MsgNoC2S.F1101_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F111_C2S", Platform.Net.MsgNoC2S.F111_C2S);
            // F112_C2S is also the value behind the F50001_C2S key registered further down.
            // Scripts can reach this member under two names, and changing this member's value in
            // the enum changes both fields at once.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F112_C2S", Platform.Net.MsgNoC2S.F112_C2S);
            // This member is likewise the target of a second key, F500010_C2S, further down the
            // list. The same pairing holds for the F1122 through F1128 members and their F50001x
            // counterparts.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1120_C2S", Platform.Net.MsgNoC2S.F1120_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1122_C2S", Platform.Net.MsgNoC2S.F1122_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1124_C2S", Platform.Net.MsgNoC2S.F1124_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1125_C2S", Platform.Net.MsgNoC2S.F1125_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1126_C2S", Platform.Net.MsgNoC2S.F1126_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1127_C2S", Platform.Net.MsgNoC2S.F1127_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1128_C2S", Platform.Net.MsgNoC2S.F1128_C2S);
            // F1129_C2S has no counterpart in the later second-key block: the F50001x keys there
            // skip F500019_C2S. Only the keys that are written out get a field, so no name is
            // filled in for this member by pattern.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1129_C2S", Platform.Net.MsgNoC2S.F1129_C2S);
            // F11210_C2S through F11215_C2S are each also reached through a F500011x key later on,
            // F5000110_C2S through F5000115_C2S. Both keys of a pair read the same enum value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11210_C2S", Platform.Net.MsgNoC2S.F11210_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11211_C2S", Platform.Net.MsgNoC2S.F11211_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11212_C2S", Platform.Net.MsgNoC2S.F11212_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11213_C2S", Platform.Net.MsgNoC2S.F11213_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11214_C2S", Platform.Net.MsgNoC2S.F11214_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11215_C2S", Platform.Net.MsgNoC2S.F11215_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F113_C2S", Platform.Net.MsgNoC2S.F113_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1131_C2S", Platform.Net.MsgNoC2S.F1131_C2S);
            // From here the list skips from F1131_C2S to F123_C2S. The class table only contains
            // what is written out, so a script that indexes a number that does not appear here
            // finds no such field.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F123_C2S", Platform.Net.MsgNoC2S.F123_C2S);
            // F124_C2S is also what the later key F11216_C2S holds. So F11216_C2S does not sit
            // next to F11215_C2S as its own member; both Lua names resolve to this one member.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F124_C2S", Platform.Net.MsgNoC2S.F124_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F129_C2S", Platform.Net.MsgNoC2S.F129_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F130_C2S", Platform.Net.MsgNoC2S.F130_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F131_C2S", Platform.Net.MsgNoC2S.F131_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F132_C2S", Platform.Net.MsgNoC2S.F132_C2S);
            // F1321_C2S ends the run of short F1xx keys. F11001_C2S follows, outside any numeric
            // order, which has no effect because lookup is by key and not by position.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1321_C2S", Platform.Net.MsgNoC2S.F1321_C2S);
            // The position of a line matters only to the string chain in __CastFrom, where earlier
            // names are tested first. Under that chain, a name near the top is found after fewer
            // comparisons than one near the bottom.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11001_C2S", Platform.Net.MsgNoC2S.F11001_C2S);
            // This starts a long run of F30xxx and F31xxx keys. Keys with an extra trailing digit,
            // such as F301011_C2S on the next line, are separate fields holding whatever value
            // their own enum member has.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30101_C2S", Platform.Net.MsgNoC2S.F30101_C2S);
            // This key and F30101_C2S are independent table entries. Removing one leaves the other
            // reachable, and neither is derived from the other.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F301011_C2S", Platform.Net.MsgNoC2S.F301011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30201_C2S", Platform.Net.MsgNoC2S.F30201_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30203_C2S", Platform.Net.MsgNoC2S.F30203_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F302031_C2S", Platform.Net.MsgNoC2S.F302031_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30204_C2S", Platform.Net.MsgNoC2S.F30204_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F302041_C2S", Platform.Net.MsgNoC2S.F302041_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30207_C2S", Platform.Net.MsgNoC2S.F30207_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F302071_C2S", Platform.Net.MsgNoC2S.F302071_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30208_C2S", Platform.Net.MsgNoC2S.F30208_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30209_C2S", Platform.Net.MsgNoC2S.F30209_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30210_C2S", Platform.Net.MsgNoC2S.F30210_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30211_C2S", Platform.Net.MsgNoC2S.F30211_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F302111_C2S", Platform.Net.MsgNoC2S.F302111_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30212_C2S", Platform.Net.MsgNoC2S.F30212_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F302121_C2S", Platform.Net.MsgNoC2S.F302121_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30213_C2S", Platform.Net.MsgNoC2S.F30213_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F302131_C2S", Platform.Net.MsgNoC2S.F302131_C2S);
            // F303022_C2S and F303023_C2S are registered without any F30302_C2S key. The class
            // table needs no base key for a longer one, because each key is stored and looked up
            // on its own.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F303022_C2S", Platform.Net.MsgNoC2S.F303022_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F303023_C2S", Platform.Net.MsgNoC2S.F303023_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30303_C2S", Platform.Net.MsgNoC2S.F30303_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F303031_C2S", Platform.Net.MsgNoC2S.F303031_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30401_C2S", Platform.Net.MsgNoC2S.F30401_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30402_C2S", Platform.Net.MsgNoC2S.F30402_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F304021_C2S", Platform.Net.MsgNoC2S.F304021_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F304022_C2S", Platform.Net.MsgNoC2S.F304022_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30403_C2S", Platform.Net.MsgNoC2S.F30403_C2S);
            // After the F304xx keys the list moves to F307xx, then F311xx–F314xx, and only then to
            // the F305xx keys further down. The order is not sorted by number, and nothing depends
            // on it being sorted.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30701_C2S", Platform.Net.MsgNoC2S.F30701_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F307011_C2S", Platform.Net.MsgNoC2S.F307011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31101_C2S", Platform.Net.MsgNoC2S.F31101_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31102_C2S", Platform.Net.MsgNoC2S.F31102_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31201_C2S", Platform.Net.MsgNoC2S.F31201_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31301_C2S", Platform.Net.MsgNoC2S.F31301_C2S);
            // F31403_C2S comes before F31402_C2S. Table lookup ignores order. The string chain in
            // __CastFrom tests the names in the same order, so "F31403_C2S" is found one
            // comparison sooner than "F31402_C2S".
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31403_C2S", Platform.Net.MsgNoC2S.F31403_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31402_C2S", Platform.Net.MsgNoC2S.F31402_C2S);
            // The F305xx keys start here, after F314xx keys already appeared above. F31401_C2S and
            // F314011_C2S follow later still, so related numbers can be far apart, and finding
            // every key for a member means searching the whole list.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30501_C2S", Platform.Net.MsgNoC2S.F30501_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305011_C2S", Platform.Net.MsgNoC2S.F305011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30502_C2S", Platform.Net.MsgNoC2S.F30502_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305021_C2S", Platform.Net.MsgNoC2S.F305021_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30503_C2S", Platform.Net.MsgNoC2S.F30503_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305031_C2S", Platform.Net.MsgNoC2S.F305031_C2S);
            // F305032_C2S and F305033_C2S add more suffixed keys beside F305031_C2S. Each is its
            // own enum member on the C# side, and the binding here repeats that member's exact
            // name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305032_C2S", Platform.Net.MsgNoC2S.F305032_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305033_C2S", Platform.Net.MsgNoC2S.F305033_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30504_C2S", Platform.Net.MsgNoC2S.F30504_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305041_C2S", Platform.Net.MsgNoC2S.F305041_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305042_C2S", Platform.Net.MsgNoC2S.F305042_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305043_C2S", Platform.Net.MsgNoC2S.F305043_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F305044_C2S", Platform.Net.MsgNoC2S.F305044_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30505_C2S", Platform.Net.MsgNoC2S.F30505_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30506_C2S", Platform.Net.MsgNoC2S.F30506_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30507_C2S", Platform.Net.MsgNoC2S.F30507_C2S);
            // The F305xx run jumps from F30507_C2S to F30509_C2S. A script that needs F30508_C2S
            // finds no such key in this class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30509_C2S", Platform.Net.MsgNoC2S.F30509_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30510_C2S", Platform.Net.MsgNoC2S.F30510_C2S);
            // The F306xx and F309xx keys are next. Each still pairs a key with the member of the
            // same name. Only the later second-key lines break that pattern.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30601_C2S", Platform.Net.MsgNoC2S.F30601_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F306011_C2S", Platform.Net.MsgNoC2S.F306011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30901_C2S", Platform.Net.MsgNoC2S.F30901_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F30902_C2S", Platform.Net.MsgNoC2S.F30902_C2S);
            // F31401_C2S is placed here, apart from F31402_C2S and F31403_C2S further up.
            // Splitting related keys this way changes nothing for field access, and only shifts
            // how far down the __CastFrom chain each one is found.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31401_C2S", Platform.Net.MsgNoC2S.F31401_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F314011_C2S", Platform.Net.MsgNoC2S.F314011_C2S);
            // The F315xx run starts here and is the longest group in the list. Many keys carry a
            // sixth digit, such as F315021_C2S on the next line, and each of these is a plain
            // field of its own.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31502_C2S", Platform.Net.MsgNoC2S.F31502_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315021_C2S", Platform.Net.MsgNoC2S.F315021_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315022_C2S", Platform.Net.MsgNoC2S.F315022_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31503_C2S", Platform.Net.MsgNoC2S.F31503_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31504_C2S", Platform.Net.MsgNoC2S.F31504_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31505_C2S", Platform.Net.MsgNoC2S.F31505_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31506_C2S", Platform.Net.MsgNoC2S.F31506_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315061_C2S", Platform.Net.MsgNoC2S.F315061_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31507_C2S", Platform.Net.MsgNoC2S.F31507_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31508_C2S", Platform.Net.MsgNoC2S.F31508_C2S);
            // The suffixed F31508 keys run from F315082_C2S to F315087_C2S with no F315081_C2S
            // key. Only the listed strings exist as fields.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315082_C2S", Platform.Net.MsgNoC2S.F315082_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315083_C2S", Platform.Net.MsgNoC2S.F315083_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315084_C2S", Platform.Net.MsgNoC2S.F315084_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315085_C2S", Platform.Net.MsgNoC2S.F315085_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315086_C2S", Platform.Net.MsgNoC2S.F315086_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315087_C2S", Platform.Net.MsgNoC2S.F315087_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31509_C2S", Platform.Net.MsgNoC2S.F31509_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315091_C2S", Platform.Net.MsgNoC2S.F315091_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315092_C2S", Platform.Net.MsgNoC2S.F315092_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315093_C2S", Platform.Net.MsgNoC2S.F315093_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315094_C2S", Platform.Net.MsgNoC2S.F315094_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315095_C2S", Platform.Net.MsgNoC2S.F315095_C2S);
            // F31510_C2S follows F315095_C2S. No numeric ordering is used, so a new key can be
            // placed anywhere in the list, provided the __CastFrom chain gains the same name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31510_C2S", Platform.Net.MsgNoC2S.F31510_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315101_C2S", Platform.Net.MsgNoC2S.F315101_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31511_C2S", Platform.Net.MsgNoC2S.F31511_C2S);
            // F315113_C2S is registered before F315112_C2S. Both are stored as independent keys,
            // so the swapped order has no effect on what scripts read.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315113_C2S", Platform.Net.MsgNoC2S.F315113_C2S);
            // This key ends up in the same class table no matter where its line sits, because all
            // of these calls write into the one table opened by BeginClassRegister.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315112_C2S", Platform.Net.MsgNoC2S.F315112_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31512_C2S", Platform.Net.MsgNoC2S.F31512_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315122_C2S", Platform.Net.MsgNoC2S.F315122_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31515_C2S", Platform.Net.MsgNoC2S.F31515_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315152_C2S", Platform.Net.MsgNoC2S.F315152_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31516_C2S", Platform.Net.MsgNoC2S.F31516_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31517_C2S", Platform.Net.MsgNoC2S.F31517_C2S);
            // F31519_C2S comes before F31513_C2S, F31514_C2S and F31518_C2S. Registration order
            // does not matter for field access, and the cast chain follows this same order.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31519_C2S", Platform.Net.MsgNoC2S.F31519_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31513_C2S", Platform.Net.MsgNoC2S.F31513_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315131_C2S", Platform.Net.MsgNoC2S.F315131_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31514_C2S", Platform.Net.MsgNoC2S.F31514_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315141_C2S", Platform.Net.MsgNoC2S.F315141_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31518_C2S", Platform.Net.MsgNoC2S.F31518_C2S);
            // F31528_C2S, F31529_C2S, F31521_C2S and F31527_C2S follow one another in that order.
            // Reading any of them from Lua is a single table lookup, whatever its position here.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31528_C2S", Platform.Net.MsgNoC2S.F31528_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31529_C2S", Platform.Net.MsgNoC2S.F31529_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31521_C2S", Platform.Net.MsgNoC2S.F31521_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31527_C2S", Platform.Net.MsgNoC2S.F31527_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F315272_C2S", Platform.Net.MsgNoC2S.F315272_C2S);
            // The F316xx run starts here. As in the F315xx group, the longer keys are not grouped
            // under the shorter ones.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31601_C2S", Platform.Net.MsgNoC2S.F31601_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316011_C2S", Platform.Net.MsgNoC2S.F316011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31603_C2S", Platform.Net.MsgNoC2S.F31603_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31605_C2S", Platform.Net.MsgNoC2S.F31605_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316051_C2S", Platform.Net.MsgNoC2S.F316051_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316052_C2S", Platform.Net.MsgNoC2S.F316052_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316053_C2S", Platform.Net.MsgNoC2S.F316053_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316054_C2S", Platform.Net.MsgNoC2S.F316054_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31607_C2S", Platform.Net.MsgNoC2S.F31607_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316072_C2S", Platform.Net.MsgNoC2S.F316072_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31608_C2S", Platform.Net.MsgNoC2S.F31608_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31609_C2S", Platform.Net.MsgNoC2S.F31609_C2S);
            // After F31610_C2S the list goes to F31612_C2S with no F31611_C2S key. Any F316xx
            // number that is not listed here has no field in Lua.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31610_C2S", Platform.Net.MsgNoC2S.F31610_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31612_C2S", Platform.Net.MsgNoC2S.F31612_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31613_C2S", Platform.Net.MsgNoC2S.F31613_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31614_C2S", Platform.Net.MsgNoC2S.F31614_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316141_C2S", Platform.Net.MsgNoC2S.F316141_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31615_C2S", Platform.Net.MsgNoC2S.F31615_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316152_C2S", Platform.Net.MsgNoC2S.F316152_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316153_C2S", Platform.Net.MsgNoC2S.F316153_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316154_C2S", Platform.Net.MsgNoC2S.F316154_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316155_C2S", Platform.Net.MsgNoC2S.F316155_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316156_C2S", Platform.Net.MsgNoC2S.F316156_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316157_C2S", Platform.Net.MsgNoC2S.F316157_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31618_C2S", Platform.Net.MsgNoC2S.F31618_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31621_C2S", Platform.Net.MsgNoC2S.F31621_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31622_C2S", Platform.Net.MsgNoC2S.F31622_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316221_C2S", Platform.Net.MsgNoC2S.F316221_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31623_C2S", Platform.Net.MsgNoC2S.F31623_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316231_C2S", Platform.Net.MsgNoC2S.F316231_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31624_C2S", Platform.Net.MsgNoC2S.F31624_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31625_C2S", Platform.Net.MsgNoC2S.F31625_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31626_C2S", Platform.Net.MsgNoC2S.F31626_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31627_C2S", Platform.Net.MsgNoC2S.F31627_C2S);
            // F31630_C2S and F316302_C2S are placed before F316271_C2S through F316274_C2S, which
            // belong near F31627_C2S. This only affects comparison counts in __CastFrom.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31630_C2S", Platform.Net.MsgNoC2S.F31630_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316302_C2S", Platform.Net.MsgNoC2S.F316302_C2S);
            // The F316271 through F316274 keys sit after F31630_C2S instead of next to F31627_C2S.
            // Each is still written with the member of the same name, so the value it holds is
            // that member's own value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316271_C2S", Platform.Net.MsgNoC2S.F316271_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316272_C2S", Platform.Net.MsgNoC2S.F316272_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316273_C2S", Platform.Net.MsgNoC2S.F316273_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316274_C2S", Platform.Net.MsgNoC2S.F316274_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31628_C2S", Platform.Net.MsgNoC2S.F31628_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316281_C2S", Platform.Net.MsgNoC2S.F316281_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31629_C2S", Platform.Net.MsgNoC2S.F31629_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316292_C2S", Platform.Net.MsgNoC2S.F316292_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F316293_C2S", Platform.Net.MsgNoC2S.F316293_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31631_C2S", Platform.Net.MsgNoC2S.F31631_C2S);
            // The F317xx keys start here and the F318xx keys follow. After these comes the F400xx
            // block, where many keys share a long common prefix.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31701_C2S", Platform.Net.MsgNoC2S.F31701_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F317011_C2S", Platform.Net.MsgNoC2S.F317011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31702_C2S", Platform.Net.MsgNoC2S.F31702_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31801_C2S", Platform.Net.MsgNoC2S.F31801_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F31802_C2S", Platform.Net.MsgNoC2S.F31802_C2S);
            // F318011_C2S comes after F31802_C2S. As with the other swapped pairs, both remain
            // ordinary fields of the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F318011_C2S", Platform.Net.MsgNoC2S.F318011_C2S);
            // The F400xx run begins here. The keys grow to seven and eight digits, as in
            // F4000310_C2S. Whole-string matching keeps each of them distinct from its shorter
            // prefixes.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40001_C2S", Platform.Net.MsgNoC2S.F40001_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40002_C2S", Platform.Net.MsgNoC2S.F40002_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400021_C2S", Platform.Net.MsgNoC2S.F400021_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40003_C2S", Platform.Net.MsgNoC2S.F40003_C2S);
            // F40003_C2S and F400030_C2S differ only by a trailing zero. Because a field lookup
            // and a __CastFrom comparison both use the full string, "F40003_C2S" can never reach
            // this entry.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400030_C2S", Platform.Net.MsgNoC2S.F400030_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400031_C2S", Platform.Net.MsgNoC2S.F400031_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400032_C2S", Platform.Net.MsgNoC2S.F400032_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400033_C2S", Platform.Net.MsgNoC2S.F400033_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400034_C2S", Platform.Net.MsgNoC2S.F400034_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400035_C2S", Platform.Net.MsgNoC2S.F400035_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400036_C2S", Platform.Net.MsgNoC2S.F400036_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400037_C2S", Platform.Net.MsgNoC2S.F400037_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400038_C2S", Platform.Net.MsgNoC2S.F400038_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400039_C2S", Platform.Net.MsgNoC2S.F400039_C2S);
            // F4000310_C2S shares the prefix F400031 with F400031_C2S. The two are still separate
            // keys, and each is bound to its own member.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000310_C2S", Platform.Net.MsgNoC2S.F4000310_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000311_C2S", Platform.Net.MsgNoC2S.F4000311_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000312_C2S", Platform.Net.MsgNoC2S.F4000312_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000313_C2S", Platform.Net.MsgNoC2S.F4000313_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000314_C2S", Platform.Net.MsgNoC2S.F4000314_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000315_C2S", Platform.Net.MsgNoC2S.F4000315_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000316_C2S", Platform.Net.MsgNoC2S.F4000316_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000317_C2S", Platform.Net.MsgNoC2S.F4000317_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000318_C2S", Platform.Net.MsgNoC2S.F4000318_C2S);
            // F40011_C2S sits between F4000318_C2S and F40004_C2S. Position has no effect on the
            // field value. In __CastFrom it means this name is tested after all the F40003x names.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40011_C2S", Platform.Net.MsgNoC2S.F40011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40004_C2S", Platform.Net.MsgNoC2S.F40004_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40005_C2S", Platform.Net.MsgNoC2S.F40005_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400050_C2S", Platform.Net.MsgNoC2S.F400050_C2S);
            // F4000501_C2S is placed between F400050_C2S and F400051_C2S. Each key names its own
            // member explicitly, so a shared prefix never makes one key stand for another.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000501_C2S", Platform.Net.MsgNoC2S.F4000501_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400051_C2S", Platform.Net.MsgNoC2S.F400051_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400052_C2S", Platform.Net.MsgNoC2S.F400052_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400053_C2S", Platform.Net.MsgNoC2S.F400053_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400054_C2S", Platform.Net.MsgNoC2S.F400054_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400055_C2S", Platform.Net.MsgNoC2S.F400055_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40006_C2S", Platform.Net.MsgNoC2S.F40006_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40007_C2S", Platform.Net.MsgNoC2S.F40007_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40008_C2S", Platform.Net.MsgNoC2S.F40008_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F40009_C2S", Platform.Net.MsgNoC2S.F40009_C2S);
            // F400010_C2S and F400011_C2S come after F40009_C2S. They are independent keys,
            // unrelated to F40001_C2S at the start of this run except by spelling.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400010_C2S", Platform.Net.MsgNoC2S.F400010_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400011_C2S", Platform.Net.MsgNoC2S.F400011_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000111_C2S", Platform.Net.MsgNoC2S.F4000111_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F400012_C2S", Platform.Net.MsgNoC2S.F400012_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F4000121_C2S", Platform.Net.MsgNoC2S.F4000121_C2S);
            // The F500xx keys start here. F50001_C2S does not appear here; it is bound further
            // down to a F112 member. So not every F500xx key has an enum member of the same name
            // behind it.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F50002_C2S", Platform.Net.MsgNoC2S.F50002_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F50003_C2S", Platform.Net.MsgNoC2S.F50003_C2S);
            // F500041_C2S and F5000411_C2S come before F50004_C2S. Each is bound to the member of
            // the same name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500041_C2S", Platform.Net.MsgNoC2S.F500041_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F5000411_C2S", Platform.Net.MsgNoC2S.F5000411_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F50004_C2S", Platform.Net.MsgNoC2S.F50004_C2S);
            // F500066_C2S is the last same-name F500xx key. After it come two different kinds of
            // line: keys bound to a member with another name, and the F1314xx keys.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500066_C2S", Platform.Net.MsgNoC2S.F500066_C2S);
            // Here the key and the member differ: F11216_C2S is stored with the value of F124_C2S.
            // A script that reads MsgNoC2S.F11216_C2S gets exactly what MsgNoC2S.F124_C2S gives.
            // The string chain in __CastFrom makes the same binding, so casting "F11216_C2S" also
            // gives F124_C2S.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F11216_C2S", Platform.Net.MsgNoC2S.F124_C2S);
            // F131401_C2S and F1314011_C2S are bound to members of their own names again. They sit
            // between the two kinds of second-key line only by position in the list.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F131401_C2S", Platform.Net.MsgNoC2S.F131401_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F1314011_C2S", Platform.Net.MsgNoC2S.F1314011_C2S);
            // From here through F5000115_C2S, each key is bound to a F112x or F1121x member, not
            // to a member of its own name. For example, MsgNoC2S.F50001_C2S holds the F112_C2S
            // value. A C# handler that receives the value cannot tell which Lua name produced it.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F50001_C2S", Platform.Net.MsgNoC2S.F112_C2S);
            // F500010_C2S holds the F1120_C2S value. The suffix after F50001 matches the suffix
            // after F112 in every pair of this block, and that is visible in the pairs only;
            // nothing in the code computes it.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500010_C2S", Platform.Net.MsgNoC2S.F1120_C2S);
            // The block skips F500011_C2S and F500013_C2S, so those keys are absent. The F1121 and
            // F1123 members are not registered in this class table at all.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500012_C2S", Platform.Net.MsgNoC2S.F1122_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500014_C2S", Platform.Net.MsgNoC2S.F1124_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500015_C2S", Platform.Net.MsgNoC2S.F1125_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500016_C2S", Platform.Net.MsgNoC2S.F1126_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500017_C2S", Platform.Net.MsgNoC2S.F1127_C2S);
            // F500018_C2S holds the F1128_C2S value. The next pair is F5000110_C2S to F11210_C2S,
            // and F1129_C2S gets no second key here.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F500018_C2S", Platform.Net.MsgNoC2S.F1128_C2S);
            // F5000110_C2S holds the F11210_C2S value. The key's last two digits match the
            // member's last two, following the same visible pattern as the shorter pairs above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F5000110_C2S", Platform.Net.MsgNoC2S.F11210_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F5000111_C2S", Platform.Net.MsgNoC2S.F11211_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F5000112_C2S", Platform.Net.MsgNoC2S.F11212_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F5000113_C2S", Platform.Net.MsgNoC2S.F11213_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F5000114_C2S", Platform.Net.MsgNoC2S.F11214_C2S);
            // This is the last second-key binding: F5000115_C2S holds the F11215_C2S value. Any
            // change to these pairs must be repeated in the matching branches of __CastFrom, or
            // the field and the cast of the same name would give different members.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F5000115_C2S", Platform.Net.MsgNoC2S.F11215_C2S);
            // F70001_C2S and F70002_C2S go back to binding a key to the member of the same name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F70001_C2S", Platform.Net.MsgNoC2S.F70001_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "F70002_C2S", Platform.Net.MsgNoC2S.F70002_C2S);
            // The remaining keys are word-style names, not numbers. They are registered exactly as
            // spelled, including any unusual spelling, and scripts must match that spelling letter
            // for letter.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CREATEROOM_C2S", Platform.Net.MsgNoC2S.CREATEROOM_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETCARDINFO_C2S", Platform.Net.MsgNoC2S.GETCARDINFO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETSIGNININFO_C2S", Platform.Net.MsgNoC2S.GETSIGNININFO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "USERSIGNIN_C2S", Platform.Net.MsgNoC2S.USERSIGNIN_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETUSERINFO_C2S", Platform.Net.MsgNoC2S.GETUSERINFO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETCHECKINREWARD_C2S", Platform.Net.MsgNoC2S.GETCHECKINREWARD_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_JOINROOM_C2S", Platform.Net.MsgNoC2S.HALL_JOINROOM_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETGRADEINFO_C2S", Platform.Net.MsgNoC2S.GETGRADEINFO_C2S);
            // The key is GETROUNDINFOC_C2S, exactly as written, bound to the member of the same
            // name. Both field access and __CastFrom use this exact string, so any other spelling
            // fails.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETROUNDINFOC_C2S", Platform.Net.MsgNoC2S.GETROUNDINFOC_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETCLUBGRADEINFO_C2S", Platform.Net.MsgNoC2S.GETCLUBGRADEINFO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETCLUBGRADEDETAIL_C2S", Platform.Net.MsgNoC2S.GETCLUBGRADEDETAIL_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "APPLYCOMPETITION_C2S", Platform.Net.MsgNoC2S.APPLYCOMPETITION_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JOINCOMPETITION_C2S", Platform.Net.MsgNoC2S.JOINCOMPETITION_C2S);
            // Word-style keys follow the same rules as the numeric ones: an exact-string table key
            // whose value comes from the member named on the right.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHECKINVITATIONCODE_C2S", Platform.Net.MsgNoC2S.CHECKINVITATIONCODE_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "APPLYMATCHING_C2S", Platform.Net.MsgNoC2S.APPLYMATCHING_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CANCELMATCHING_C2S", Platform.Net.MsgNoC2S.CANCELMATCHING_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_RANK_C2S", Platform.Net.MsgNoC2S.GET_RANK_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_PLAYERINFO_C2S", Platform.Net.MsgNoC2S.GET_PLAYERINFO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLAYVIDEO_C2S", Platform.Net.MsgNoC2S.PLAYVIDEO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RECONNECT_C2S", Platform.Net.MsgNoC2S.RECONNECT_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_PRODUCTLIST_C2S", Platform.Net.MsgNoC2S.GET_PRODUCTLIST_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GET_ORDERINFO_C2S", Platform.Net.MsgNoC2S.GET_ORDERINFO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAY_SUCCESS_C2S", Platform.Net.MsgNoC2S.PAY_SUCCESS_C2S);
            // These keys continue the same pattern, one constant per key. Each was counted in the
            // 337 passed to BeginClassRegister.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ENTER_ROOMSERVER_C2S", Platform.Net.MsgNoC2S.ENTER_ROOMSERVER_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JOIN_ROOM_C2S", Platform.Net.MsgNoC2S.JOIN_ROOM_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "READY_C2S", Platform.Net.MsgNoC2S.READY_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DISSOLUTION_C2S", Platform.Net.MsgNoC2S.DISSOLUTION_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIT_C2S", Platform.Net.MsgNoC2S.EXIT_C2S);
            // DISLOVEAPPLY_C2S and CANCEL_DISSLOVEAPPLY_C2S use different spellings of the same
            // stem. Each is matched exactly, so a script that writes one spelling where the other
            // is registered finds no field.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DISLOVEAPPLY_C2S", Platform.Net.MsgNoC2S.DISLOVEAPPLY_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CANCEL_DISSLOVEAPPLY_C2S", Platform.Net.MsgNoC2S.CANCEL_DISSLOVEAPPLY_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DISSLOVEROOM_CONFIRM_C2S", Platform.Net.MsgNoC2S.DISSLOVEROOM_CONFIRM_C2S);
            // Each of these keys is bound to the member of the same name. They are reached from
            // Lua like any numeric key, for example MsgNoC2S.PENG_C2S.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLAYAMAHJONG_C2S", Platform.Net.MsgNoC2S.PLAYAMAHJONG_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GUO_C2S", Platform.Net.MsgNoC2S.GUO_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PENG_C2S", Platform.Net.MsgNoC2S.PENG_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COMMONANGANG_C2S", Platform.Net.MsgNoC2S.COMMONANGANG_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BACKANGANG_C2S", Platform.Net.MsgNoC2S.BACKANGANG_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZHIGANG_C2S", Platform.Net.MsgNoC2S.ZHIGANG_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COMMONPENGGANG_C2S", Platform.Net.MsgNoC2S.COMMONPENGGANG_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BACKPENGGANG_C2S", Platform.Net.MsgNoC2S.BACKPENGGANG_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZIMOHU_C2S", Platform.Net.MsgNoC2S.ZIMOHU_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QIANGZHIGANGHU_C2S", Platform.Net.MsgNoC2S.QIANGZHIGANGHU_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QIANGANGANGHU_C2S", Platform.Net.MsgNoC2S.QIANGANGANGHU_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QIANGPENGGANGHU_C2S", Platform.Net.MsgNoC2S.QIANGPENGGANGHU_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHIHU_C2S", Platform.Net.MsgNoC2S.CHIHU_C2S);
            // The remaining names are handled like the rest: a boxed enum value under a string key
            // in the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_BEAT_C2S", Platform.Net.MsgNoC2S.BATTLE_BEAT_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ONLINESETTING_C2S", Platform.Net.MsgNoC2S.ONLINESETTING_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SEND_VOICE_C2S", Platform.Net.MsgNoC2S.SEND_VOICE_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SEND_CHAT_C2S", Platform.Net.MsgNoC2S.SEND_CHAT_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLAY_REPORT_C2S", Platform.Net.MsgNoC2S.PLAY_REPORT_C2S);
            // PRPUSED_C2S is registered under that exact string. Nothing in this file maps it to
            // any other name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PRPUSED_C2S", Platform.Net.MsgNoC2S.PRPUSED_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_GETANNOUNCEMAIN_C2S", Platform.Net.MsgNoC2S.HALL_GETANNOUNCEMAIN_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_MYSELF_SHARE_C2S", Platform.Net.MsgNoC2S.HALL_MYSELF_SHARE_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_MYSELF_SHOPLIST_C2S", Platform.Net.MsgNoC2S.HALL_MYSELF_SHOPLIST_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_MYSELF_SHOPEXCHANGE_C2S", Platform.Net.MsgNoC2S.HALL_MYSELF_SHOPEXCHANGE_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_LOOKNEXTCARD_C2S", Platform.Net.MsgNoC2S.BATTLE_LOOKNEXTCARD_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_CLUB_LIST_C2S", Platform.Net.MsgNoC2S.HALL_CLUB_LIST_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_CLUB_VIEW_C2S", Platform.Net.MsgNoC2S.HALL_CLUB_VIEW_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_CLUB_JOIN_C2S", Platform.Net.MsgNoC2S.HALL_CLUB_JOIN_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_CLUB_CHAT_C2S", Platform.Net.MsgNoC2S.HALL_CLUB_CHAT_C2S);
            // BATTLE_CREATEROOM_PROXY_C2S and CREATEROOM_C2S are separate keys bound to separate
            // members. The shared word in their names creates no link between them.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE_CREATEROOM_PROXY_C2S", Platform.Net.MsgNoC2S.BATTLE_CREATEROOM_PROXY_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HALL_CLUB_REJOIN_C2S", Platform.Net.MsgNoC2S.HALL_CLUB_REJOIN_C2S);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SET_CARD_C2S", Platform.Net.MsgNoC2S.SET_CARD_C2S);
            // GETALLCARD_C2S is the last constant and the 336th RegisterObject call. It is also
            // the last name tested by the __CastFrom string chain, so casting this string costs
            // the most comparisons of any valid name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GETALLCARD_C2S", Platform.Net.MsgNoC2S.GETALLCARD_C2S);
            
			// Places __CastFrom in the class table under the key "__CastFrom", so scripts call
			// MsgNoC2S.__CastFrom(x). This entry is the 337th class field counted in
			// BeginClassRegister. It must be registered before EndClassRegister, like the
			// constants above.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			// Closes the class registration opened above and takes the class table off the Lua
			// stack. It must come after every RegisterObject and RegisterFunc call, because those
			// calls find the class table through its position on the stack, CLS_IDX, which is only
			// valid between Begin and End.
			Utils.EndClassRegister(typeof(Platform.Net.MsgNoC2S), L, translator);
        }
		
		/// <summary>
		/// Marks the static method as a callback that native Lua code may call directly.
		/// Ahead-of-time compiled platforms need this attribute to produce a native entry point for
		/// a managed function that is passed to C. Without it, calling MsgNoC2S.__CastFrom from Lua
		/// can fail on those platforms.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// A static callback only receives the raw Lua state, so the translator for that state
			// is looked up again here. It is used to push the resulting enum value onto the Lua
			// stack.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is examined, and any extra arguments are ignored. If no
            // argument is passed, lua_type reports LUA_TNONE, which matches neither branch below
            // and leads to the type error.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);

            // A Lua number is taken as the enum's numeric value. A numeric string such as "5" does
            // not come here, because lua_type reports the actual type without coercion. That
            // string goes to the string branch and fails to match.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to the enum. A C# enum cast does not check
                // membership, so a number that matches no named member still produces a MsgNoC2S
                // value carrying that number. For example, passing 5 pushes (MsgNoC2S)5 even if no
                // member has that value.
                translator.PushPlatformNetMsgNoC2S(L, (Platform.Net.MsgNoC2S)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The name is tested against each registered key in turn, with the same 336 names
                // and the same second-key bindings as __Register, and the first full-string match
                // pushes its member. For example, "C9000_C2S" matches on the second test,
                // "GETALLCARD_C2S" only after 335 failed tests, and "F500010_C2S" pushes
                // F1120_C2S. Matching is case-sensitive, so "c9000_c2s" matches nothing. A new key
                // must be added both here and to the registrations, or field access and casting
                // will disagree.
                if(LuaAPI.xlua_is_eq_str(L, 1, "C10000_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.C10000_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "C9000_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.C9000_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "C9999_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.C9999_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F10001_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F10001_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F10003C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F10003C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F10004C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F10004C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F100041C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F100041C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F10005C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F10005C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F100050C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F100050C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F10006C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F10006C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F100061C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F100061C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F10007C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F10007C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F100070C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F100070C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F10008C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F10008C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F102_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F102_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F103_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F103_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1031_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1031_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F104_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F104_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F105_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F105_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F106_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F106_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F107_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F107_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F108_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F108_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F109_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F109_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F110_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F110_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1101_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1101_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F111_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F111_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F112_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F112_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1120_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1120_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1122_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1122_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1124_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1124_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1125_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1125_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1126_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1126_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1127_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1127_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1128_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1128_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1129_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1129_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11210_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11210_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11211_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11211_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11212_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11212_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11213_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11213_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11214_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11214_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11215_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11215_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F113_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F113_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1131_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1131_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F123_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F123_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F124_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F124_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F129_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F129_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F130_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F130_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F131_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F131_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F132_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F132_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1321_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1321_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11001_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11001_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30101_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30101_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F301011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F301011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30201_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30201_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30203_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30203_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F302031_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F302031_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30204_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30204_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F302041_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F302041_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30207_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30207_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F302071_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F302071_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30208_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30208_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30209_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30209_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30210_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30210_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30211_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30211_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F302111_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F302111_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30212_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30212_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F302121_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F302121_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30213_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30213_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F302131_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F302131_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F303022_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F303022_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F303023_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F303023_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30303_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30303_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F303031_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F303031_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30401_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30401_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30402_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30402_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F304021_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F304021_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F304022_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F304022_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30403_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30403_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30701_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30701_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F307011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F307011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31101_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31101_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31102_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31102_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31201_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31201_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31301_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31301_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31403_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31403_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31402_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31402_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30501_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30501_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30502_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30502_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305021_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305021_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30503_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30503_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305031_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305031_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305032_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305032_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305033_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305033_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30504_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30504_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305041_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305041_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305042_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305042_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305043_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305043_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F305044_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F305044_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30505_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30505_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30506_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30506_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30507_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30507_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30509_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30509_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30510_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30510_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30601_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30601_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F306011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F306011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30901_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30901_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F30902_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F30902_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31401_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31401_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F314011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F314011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31502_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31502_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315021_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315021_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315022_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315022_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31503_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31503_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31504_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31504_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31505_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31505_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31506_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31506_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315061_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315061_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31507_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31507_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31508_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31508_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315082_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315082_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315083_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315083_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315084_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315084_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315085_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315085_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315086_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315086_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315087_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315087_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31509_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31509_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315091_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315091_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315092_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315092_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315093_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315093_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315094_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315094_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315095_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315095_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31510_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31510_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315101_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315101_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31511_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31511_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315113_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315113_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315112_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315112_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31512_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31512_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315122_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315122_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31515_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31515_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315152_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315152_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31516_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31516_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31517_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31517_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31519_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31519_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31513_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31513_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315131_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315131_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31514_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31514_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315141_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315141_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31518_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31518_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31528_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31528_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31529_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31529_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31521_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31521_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31527_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31527_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F315272_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F315272_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31601_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31601_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31603_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31603_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31605_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31605_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316051_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316051_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316052_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316052_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316053_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316053_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316054_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316054_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31607_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31607_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316072_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316072_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31608_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31608_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31609_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31609_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31610_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31610_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31612_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31612_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31613_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31613_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31614_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31614_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316141_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316141_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31615_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31615_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316152_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316152_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316153_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316153_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316154_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316154_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316155_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316155_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316156_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316156_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316157_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316157_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31618_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31618_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31621_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31621_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31622_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31622_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316221_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316221_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31623_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31623_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316231_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316231_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31624_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31624_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31625_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31625_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31626_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31626_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31627_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31627_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31630_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31630_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316302_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316302_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316271_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316271_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316272_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316272_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316273_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316273_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316274_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316274_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31628_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31628_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316281_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316281_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31629_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31629_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316292_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316292_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F316293_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F316293_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31631_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31631_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31701_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31701_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F317011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F317011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31702_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31702_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31801_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31801_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F31802_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F31802_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F318011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F318011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40001_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40001_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40002_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40002_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400021_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400021_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40003_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40003_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400030_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400030_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400031_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400031_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400032_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400032_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400033_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400033_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400034_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400034_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400035_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400035_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400036_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400036_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400037_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400037_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400038_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400038_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400039_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400039_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000310_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000310_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000311_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000311_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000312_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000312_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000313_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000313_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000314_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000314_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000315_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000315_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000316_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000316_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000317_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000317_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000318_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000318_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40004_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40004_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40005_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40005_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400050_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400050_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000501_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000501_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400051_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400051_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400052_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400052_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400053_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400053_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400054_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400054_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400055_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400055_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40006_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40006_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40007_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40007_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40008_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40008_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F40009_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F40009_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400010_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400010_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000111_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000111_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F400012_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F400012_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F4000121_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F4000121_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F50002_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F50002_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F50003_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F50003_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500041_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F500041_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F5000411_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F5000411_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F50004_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F50004_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500066_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F500066_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F11216_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F124_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F131401_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F131401_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F1314011_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1314011_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F50001_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F112_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500010_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1120_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500012_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1122_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500014_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1124_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500015_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1125_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500016_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1126_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500017_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1127_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F500018_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F1128_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F5000110_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11210_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F5000111_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11211_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F5000112_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11212_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F5000113_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11213_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F5000114_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11214_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F5000115_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F11215_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F70001_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F70001_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "F70002_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.F70002_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CREATEROOM_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.CREATEROOM_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETCARDINFO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETCARDINFO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETSIGNININFO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETSIGNININFO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "USERSIGNIN_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.USERSIGNIN_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETUSERINFO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETUSERINFO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETCHECKINREWARD_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETCHECKINREWARD_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_JOINROOM_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_JOINROOM_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETGRADEINFO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETGRADEINFO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETROUNDINFOC_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETROUNDINFOC_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETCLUBGRADEINFO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETCLUBGRADEINFO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETCLUBGRADEDETAIL_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETCLUBGRADEDETAIL_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "APPLYCOMPETITION_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.APPLYCOMPETITION_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JOINCOMPETITION_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.JOINCOMPETITION_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CHECKINVITATIONCODE_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.CHECKINVITATIONCODE_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "APPLYMATCHING_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.APPLYMATCHING_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CANCELMATCHING_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.CANCELMATCHING_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_RANK_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GET_RANK_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_PLAYERINFO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GET_PLAYERINFO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAYVIDEO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.PLAYVIDEO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RECONNECT_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.RECONNECT_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_PRODUCTLIST_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GET_PRODUCTLIST_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GET_ORDERINFO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GET_ORDERINFO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PAY_SUCCESS_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.PAY_SUCCESS_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ENTER_ROOMSERVER_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.ENTER_ROOMSERVER_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "JOIN_ROOM_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.JOIN_ROOM_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "READY_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.READY_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DISSOLUTION_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.DISSOLUTION_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIT_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.EXIT_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DISLOVEAPPLY_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.DISLOVEAPPLY_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CANCEL_DISSLOVEAPPLY_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.CANCEL_DISSLOVEAPPLY_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DISSLOVEROOM_CONFIRM_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.DISSLOVEROOM_CONFIRM_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAYAMAHJONG_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.PLAYAMAHJONG_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GUO_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GUO_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PENG_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.PENG_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COMMONANGANG_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.COMMONANGANG_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BACKANGANG_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.BACKANGANG_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ZHIGANG_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.ZHIGANG_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "COMMONPENGGANG_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.COMMONPENGGANG_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BACKPENGGANG_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.BACKPENGGANG_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ZIMOHU_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.ZIMOHU_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QIANGZHIGANGHU_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.QIANGZHIGANGHU_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QIANGANGANGHU_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.QIANGANGANGHU_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QIANGPENGGANGHU_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.QIANGPENGGANGHU_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CHIHU_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.CHIHU_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_BEAT_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.BATTLE_BEAT_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ONLINESETTING_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.ONLINESETTING_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SEND_VOICE_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.SEND_VOICE_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SEND_CHAT_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.SEND_CHAT_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAY_REPORT_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.PLAY_REPORT_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PRPUSED_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.PRPUSED_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_GETANNOUNCEMAIN_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_GETANNOUNCEMAIN_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_MYSELF_SHARE_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_MYSELF_SHARE_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_MYSELF_SHOPLIST_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_MYSELF_SHOPLIST_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_MYSELF_SHOPEXCHANGE_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_MYSELF_SHOPEXCHANGE_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_LOOKNEXTCARD_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.BATTLE_LOOKNEXTCARD_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_CLUB_LIST_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_CLUB_LIST_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_CLUB_VIEW_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_CLUB_VIEW_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_CLUB_JOIN_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_CLUB_JOIN_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_CLUB_CHAT_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_CLUB_CHAT_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BATTLE_CREATEROOM_PROXY_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.BATTLE_CREATEROOM_PROXY_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HALL_CLUB_REJOIN_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.HALL_CLUB_REJOIN_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SET_CARD_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.SET_CARD_C2S);
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GETALLCARD_C2S"))
                    translator.PushPlatformNetMsgNoC2S(L, Platform.Net.MsgNoC2S.GETALLCARD_C2S);
                else 
                {
                    // Reached after all 336 comparisons fail: an unknown, misspelled or wrongly
                    // cased name, or an empty string. Nothing is pushed. The Lua error goes back
                    // to the calling script, and the returned int only satisfies the callback
                    // signature.
                    return LuaAPI.luaL_error(L, "invalid string for Platform.Net.MsgNoC2S!");
                }
            }
            else
            {
                // Covers every type other than number and string: nil, boolean, table, function,
                // userdata, and no argument at all. The LuaTypes value is added to the message
                // through its enum name, so passing nil reports LUA_TNIL and passing a table
                // reports LUA_TTABLE.
                return LuaAPI.luaL_error(L, "invalid lua type for Platform.Net.MsgNoC2S! Expect number or string, got + " + lua_type);
            }

            // Both successful branches push exactly one value, the enum, so one result is reported
            // to Lua. Error paths return earlier and never reach this line.
            return 1;
        }
    }
}
