/*
 * Shared routines for in-memory rows: reading column values, hashing and comparing rows on a set
 * of columns, searching row lists, converting values to a column's type, and turning a key into an
 * array of values. The hash and equality routines come in pairs, one over an InMemoryRow plus
 * columns and one over a plain value array. Both walk in the same order, so a row and its search
 * values hash and compare alike.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

namespace DevExpress.Xpo.DB.Helpers {
	public static class InMemoryHelper {
		public const string NullsAreNotAllowed = "Nulls are not allowed.";
		public static object[] GetValues(InMemoryRow row, InMemoryColumn[] columns) {
			object[] values = new Object[columns.Length];
			for(int i = 0; i < columns.Length; i++) {
				values[i] = row[columns[i].ColumnIndex];
			}
			return values;
		}
		/// <summary>
		/// An empty array counts as all null.
		/// </summary>
		public static bool IsNullRow(object[] values) {
			for(int i = 0; i < values.Length; i++) {
				if(values[i] != null) {
					return false;
				}
			}
			return true;
		}
		public static bool IsNullRow(InMemoryRow row, InMemoryColumn[] columns) {
			for(int i = 0; i < columns.Length; i++) {
				if(row[columns[i].ColumnIndex] != null) {
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Each non-null value shifts the running hash left by one, ORs in hash &gt;&gt; 31 and
		/// XORs the value's hash, so order matters, while nulls are skipped. Ints 3 then 5 give 0 ^
		/// 3 = 3, then 6 ^ 5 = 3.
		/// </summary>
		public static int GetRowHashCode(object[] values) {
			int hash = 0;
			for(int i = 0; i < values.Length; i++) {
				object obj = values[i];
				if(obj != null) {
					hash = (hash << 1 | hash >> 31) ^ obj.GetHashCode();
				}
			}
			return hash;
		}
		public static int GetRowHashCode(InMemoryRow row, InMemoryColumn[] columns) {
			int hash = 0;
			for(int i = 0; i < columns.Length; i++) {
				object obj = row[columns[i].ColumnIndex];
				if(obj != null) {
					hash = (hash << 1 | hash >> 31) ^ obj.GetHashCode();
				}
			}
			return hash;
		}
		/// <summary>
		/// A null on the right matches only null on the left; otherwise the right value's Equals
		/// decides.
		/// </summary>
		public static bool AreEqualRows(InMemoryRow rowLeft, InMemoryRow rowRight, InMemoryColumn[] columns) {
			for(int i = 0; i < columns.Length; i++) {
				int index = columns[i].ColumnIndex;
				Object leftObj = rowLeft[index];
				Object rightObj = rowRight[index];
				if(rightObj == null) {
					if(leftObj != null) {
						return false;
					}
				} else {
					if(!rightObj.Equals(leftObj)) {
						return false;
					}
				}
			}
			return true;
		}
		public static bool AreEqualRows(InMemoryRow row, InMemoryColumn[] columns, object[] valuesLeft) {
			if(!columns.Length.Equals(valuesLeft.Length)) {
				return false;
			}
			for(int i = 0; i < valuesLeft.Length; i++) {
				Object obj = row[columns[i].ColumnIndex];
				if(valuesLeft[i] == null) {
					if(obj != null) {
						return false;
					}
				} else {
					if(!valuesLeft[i].Equals(obj)) {
						return false;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Reports whether any non-deleted row in the list equals the given row on every column,
		/// with null matching only null.
		/// </summary>
		public static bool FindAnyRow(InMemoryRow row, InMemoryColumn[] columns, List<InMemoryRow> rows) {
			foreach(InMemoryRow r in rows) {
				if(r.State != InMemoryItemState.Deleted) {
					bool res = true;
					foreach(InMemoryColumn column in columns) {
						int index = column.ColumnIndex;
						if(row[index] == null) {
							if(r[index] != null) {
								res = false;
							}
						} else if(!row[index].Equals(r[index])) {
							res = false;
							break;
						}
					}
					if(res) return true;
				}
			}
			return false;
		}
		/// <summary>
		/// values must line up with columns. With findFirst, the search stops after the first
		/// match, so at most one row is returned.
		/// </summary>
		public static List<InMemoryRow> FindInRows(List<InMemoryRow> rows, InMemoryColumn[] columns, object[] values, bool findFirst, bool returnDeleted) {
			List<InMemoryRow> result = new List<InMemoryRow>();
			for(int rowIndex = 0; rowIndex < rows.Count; rowIndex++) {
				InMemoryRow currentRow = rows[rowIndex];
				if(!returnDeleted && currentRow.State == InMemoryItemState.Deleted) continue;
				bool isFound = true;
				for(int i = 0; i < columns.Length; i++) {
					if(values[i] == null) {
						if(currentRow[columns[i].ColumnIndex] == null) {
						} else {
							isFound = false;
							break;
						}
					} else {
						if(values[i].Equals(currentRow[columns[i].ColumnIndex])) {
						} else {
							isFound = false;
							break;
						}
					}
				}
				if(isFound) {
					result.Add(currentRow);
					if(findFirst) break;
				}
			}
			return result;
		}
		/// <summary>
		/// Converts from the column's own type to the type and null rule of its ColumnForUpdate.
		/// </summary>
		public static object Convert(object value, InMemoryColumn column) {
			return InMemoryHelper.Convert(value, column.Type, column.ColumnForUpdate.Type, column.ColumnForUpdate.AllowNull);
		}
		/// <summary>
		/// Only a non-null value whose types differ is converted, through IConvertible with
		/// invariant culture. Any failure, including a value that is not IConvertible, becomes
		/// InvalidCastException with the cause inside. A null is checked against allowNull, and a
		/// value of unchanged type is returned as is.
		/// </summary>
		public static object Convert(object value, Type oldType, Type newType, bool allowNull) {
			object obj;
			if(value != null && !oldType.Equals(newType)) {
				try {
					obj = ((IConvertible)value).ToType(newType, System.Globalization.CultureInfo.InvariantCulture);
				} catch(Exception e) {
					throw new InvalidCastException(String.Empty, e);
				}
			} else {
				if(value == null && !allowNull) {
					throw new InMemoryNoNullAllowedException();
				}
				return value;
			}
			return obj;
		}
		/// <summary>
		/// Values with a non-Object type code, such as numbers and strings, become a one-element
		/// array, so a string is not split into characters. Other enumerables are expanded into
		/// their items, and any other value is wrapped alone.
		/// </summary>
		public static object[] PrepareKey(object key) {
			if(Type.GetTypeCode(key.GetType()) != TypeCode.Object) {
				return new object[] { key };
			}
			IEnumerable enumerable = key as IEnumerable;
			if(enumerable == null) {
				return new object[] { key };
			}
			List<object> list = new List<object>();
			foreach(object keyValue in enumerable) {
				list.Add(keyValue);
			}
			return list.ToArray();
		}
	}
}
