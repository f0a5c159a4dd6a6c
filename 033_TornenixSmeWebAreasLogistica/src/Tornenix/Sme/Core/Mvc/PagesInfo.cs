/*
 * Holds zero-based paging state and derives the page count and the window of page links around the
 * current page.
 */
namespace Tornenix.Sme.Core.Mvc
{
	public class PagesInfo
	{
		public int PageLinks;
		public int RecordsTotal;
		public int RecordsPerPage;
		public int CurrentPage;

		public PagesInfo(int currentPage, int recordsPerPage, int recordsTotal, int pageLinks = 10)
		{
			this.CurrentPage = currentPage;
			this.RecordsTotal = recordsTotal;
			this.RecordsPerPage = recordsPerPage;
			this.PageLinks = pageLinks;
		}

		public int PagesCount
		{
			get
			{
				// This is ceiling division, and RecordsPerPage must be non-zero. For example, 95
				// records at 10 per page gives 10 pages.
				return (this.RecordsTotal % this.RecordsPerPage != 0 ?
							this.RecordsTotal / this.RecordsPerPage + 1 :
							this.RecordsTotal / this.RecordsPerPage);
			}
		}
		public int PageStart
		{
			// With CurrentPage 13 and PageLinks 10 the window starts at 10, and PageEnd caps it at
			// 19 or at the last page.
			get { return this.CurrentPage / this.PageLinks * this.PageLinks; }
		}
		public int PageEnd
		{
			get
			{
				int __pageEnd = this.PageStart + (this.PageLinks - 1);
				return (__pageEnd <= this.PagesCount - 1 ? __pageEnd : this.PagesCount - 1);
			}
		}
	}
}
