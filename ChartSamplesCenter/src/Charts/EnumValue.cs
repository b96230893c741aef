/*
 * Pairs a name with a description; ToString returns the description, so list controls display it.
 */
namespace GarteTo.Examples.Charts {
	public struct EnumValue {
		public string Name;
		public string Description;

		public EnumValue(string name, string description) {
			Name = name;
			Description = description;
		}

		public override string ToString() {
			return Description;
		}
	}
}
