/*
 * Carries paging numbers as plain ints that default to 0; nothing here checks that page does not
 * exceed pages or relates count to either, so callers must guard a zero or out-of-range value
 * before using it to index or divide.
 */
namespace com.syletix.schema.api {
    
    public class Pagination
    {
        
        private int _page;
        
        private int _pages;
        
        private int _count;
        
        public int page
        {
            get
            {
                return this._page;
            }
            set
            {
                this._page = value;
            }
        }
        
        public int pages
        {
            get
            {
                return this._pages;
            }
            set
            {
                this._pages = value;
            }
        }
        
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }
    }
}
