/*
 * Paging arithmetic for one page of a record set: the total page count and the block of page links
 * that contains the current page. Page.AllPages counts as a single page.
 */
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace PelsaVex.Mvc.Crud
{
    public class Pages {
        public Pages(int page, int recordsPerPage, int recordCount) : this(new Page(page, recordsPerPage), recordCount) {
        }
        public Pages(Page page, int recordCount) {
            Page        = page;
            RecordsCount= recordCount;
            // Links are shown in blocks of 10 by default; a value of 0 would make PageStart divide
            // by zero.
            PageLinks   = 10;
        }

        public Page Page { get; protected set; }
        
        public int RecordsCount { get; protected set; }
        public int PageLinks { get; set; }

        public int PagesCount { get {
                // Ceiling division: 95 records at 10 per page gives 9 remainder 5, so 10 pages; 90
                // gives 9; 0 records gives 0 pages.
                return 
                    Page == Page.AllPages
                        ? 1
                        : RecordsCount % Page.RecordsPerPage != 0 
                            ? RecordsCount / Page.RecordsPerPage + 1
                            : RecordsCount / Page.RecordsPerPage;
            } 
        }

        public int PageStart {
            get {
                return
                    Page == Page.AllPages
                        ? 1
                        // Calcolo l'indice massimo del blocco corrente iniziale
                        : (Page.PageNumber-1) / PageLinks * PageLinks + 1;
            }
        }

        public int PageEnd {
            get {
                if (Page == Page.AllPages)
                    return 1;
                
                var end = PageStart + (PageLinks - 1);
                // Capped at the last page: block 21 ends at 30, or at 25 when there are only 25
                // pages.
                return end <= PagesCount ? end : PagesCount;
            }
        }
    }
}
