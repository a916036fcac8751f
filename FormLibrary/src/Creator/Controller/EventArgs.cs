/*
 * Event argument types for controller events: PageEventArgs carries a page action, the affected
 * page and an index, while SimpleArgs wraps one payload of any type; neither exposes a setter, so
 * values are fixed at construction.
 */
using System;

namespace FormLibrary.Creator.Controller {

	public class PageEventArgs : EventArgs {
		private PageAction _Action;
		private Page _Page;
		private int _Index;

		public PageEventArgs(PageAction action, Page page, int index) {
			_Page = page;
			_Action = action;
			_Index = index;
		}

		public PageAction Action {
			get {
				return _Action;
			}
		}

		public Page Page {
			get {
				return _Page;
			}
		}

		public int Index {
			get { return _Index; }
		}
	}

	public class SimpleArgs<T> : EventArgs {
		private T _Payload;

		public SimpleArgs(T payload) {
			_Payload = payload;
		}

		public T Payload {
			get { return _Payload; }
		}
	}

}
