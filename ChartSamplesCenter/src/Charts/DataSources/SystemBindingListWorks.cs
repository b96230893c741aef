/*
 * Simple data model for charting: Work is a read-only record of a name, a date and the hours
 * spent, and Worker owns a WorksCollection of such records. Works are added through
 * WorksCollection.Add, which stores them in CollectionBase's untyped inner list.
 */
using System;
using System.Collections.Generic;

namespace GarteTo.Examples.Charts.DataSources {
	public class Work {
		private string name;
		private DateTime date;
		private int hourSpent;

		public Work(string name, DateTime date, int hourSpent) {
			this.name = name;
			this.date = date;
			this.hourSpent = hourSpent;
		}

		public string Name {
			get { return name; }
		}

		public DateTime Date {
			get { return date; }
		}

		public int HourSpent {
			get { return hourSpent; }
		}
	}

	public class Worker {
		private string name;
		/// <summary>
		/// Created together with the worker, so Works is never null, and every caller adds to this
		/// same instance.
		/// </summary>
		private WorksCollection works = new WorksCollection();

		public Worker(string name) {
			this.name = name;
		}

		public string Name {
			get { return name; }
		}

		public WorksCollection Works {
			get { return works; }
		}
	}

	public class WorksCollection : System.Collections.CollectionBase {
		public WorksCollection() {
		}

		public void Add(Work w) {
			this.List.Add(w);
		}
	}
}
