/*
 * Loads a schema map from XML into memory. It reads the root's version attribute, one ErrorTabPage
 * per Tab element, and, per Form element, a list of SchemaItem rules keyed by the form's id. The
 * checker asks GetItems for a form's rules and uses FieldList to reach the data fields behind each
 * rule. STargets carries the form and rule being checked to product callbacks by reference, so
 * they can change it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Hand.Fendevio.SchemaCheck {
	/// <summary>
	/// 電子申告データのチェック表(スキーママップ)。エラー一覧のタブと、帳票ごとのチェック項目を持つ。
	/// </summary>
	public class SchemaClass {
		/// <summary>チェック表の名前</summary>
		public string Name { get; private set; }
		/// <summary>チェック表のバージョン</summary>
		public string Version { get; private set; }
		/// <summary>エラー一覧のタブ(メニューの区分ごと)</summary>
		public List<ErrorTabPage> ErrorTabPages { get; private set; }
		/// <summary>帳票IDごとのチェック項目</summary>
		public Dictionary<string, List<SchemaItem>> Items { get; private set; }

		/// <summary>チェック表(XML)を読む</summary>
		/// <param name="name_">チェック表の名前</param>
		/// <param name="stream_">チェック表</param>
		public SchemaClass(string name_, Stream stream_) {
			this.Name = name_;
			this.ErrorTabPages = new List<ErrorTabPage>();
			this.Items = new Dictionary<string, List<SchemaItem>>();

			XmlDocument doc = new XmlDocument();
			// Without a resolver, external DTDs and entities named in the map are not fetched.
			doc.XmlResolver = null;
			doc.Load(stream_);
			this.Version = doc.DocumentElement.GetAttribute("version");
			// SelectNodes with a bare name matches only direct children of the root.
			foreach (XmlElement tab in doc.DocumentElement.SelectNodes("Tab")) {
				this.ErrorTabPages.Add(new ErrorTabPage(tab.GetAttribute("key"), tab.GetAttribute("text")));
			}
			foreach (XmlElement form in doc.DocumentElement.SelectNodes("Form")) {
				List<SchemaItem> items = new List<SchemaItem>();
				foreach (XmlElement item in form.SelectNodes("Item")) {
					// A missing attribute reads as "", so no length means 0 (no limit), and only
					// required="1" counts as required. A non-numeric length throws
					// FormatException.
					string length = item.GetAttribute("length");
					items.Add(new SchemaItem(item.GetAttribute("fields"), item.GetAttribute("name"),
						item.GetAttribute("required") == "1", length == "" ? 0 : int.Parse(length)));
				}
				// A repeated form id replaces the earlier list instead of merging with it.
				this.Items[form.GetAttribute("id")] = items;
			}
		}

		/// <summary>帳票のチェック項目(ないときは空)</summary>
		public List<SchemaItem> GetItems(string ID_) {
			List<SchemaItem> items;
			// An unknown ID gets a fresh empty list. A known ID returns the stored list itself, so
			// changes to it alter the map.
			return this.Items.TryGetValue(ID_, out items) ? items : new List<SchemaItem>();
		}
	}

	/// <summary>エラー一覧のタブ</summary>
	public class ErrorTabPage {
		/// <summary>メニューの区分(KIHON、SINKOKU …)</summary>
		public string Key { get; private set; }
		/// <summary>タブの表示名</summary>
		public string Text { get; private set; }

		public ErrorTabPage(string key_, string text_) {
			this.Key = key_;
			this.Text = text_;
		}
	}

	/// <summary>チェック項目。Fields が ";" で始まるときは複数の項目(年;月;日 など)で1つの値</summary>
	public class SchemaItem {
		/// <summary>項目名(明細は 帳票ID_D_番号_C列)</summary>
		public string Fields { get; private set; }
		/// <summary>項目の名前</summary>
		public string Name { get; private set; }
		/// <summary>必須</summary>
		public bool Required { get; private set; }
		/// <summary>最大の文字数(0 は制限なし)</summary>
		public int Length { get; private set; }

		public SchemaItem(string fields_, string name_, bool required_, int length_) {
			this.Fields = fields_;
			this.Name = name_;
			this.Required = required_;
			this.Length = length_;
		}

		/// <summary>値を持つ項目の一覧</summary>
		public string[] FieldList {
			// Empty entries are dropped, so ";年;月;日" gives [年, 月, 日] and a plain field name gives
			// a one-element array.
			get { return this.Fields.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries); }
		}
	}

	/// <summary>チェック中の対象(帳票と項目)</summary>
	public struct STargets {
		/// <summary>帳票ID</summary>
		public string ID;
		/// <summary>メニューの区分</summary>
		public string Kubun;
		/// <summary>チェック中の項目</summary>
		public SchemaItem Item;
	}
}
