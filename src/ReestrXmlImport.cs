/*
 * Imports a shareholder register XML file into the database. Import loads the file, then CheckXml
 * checks its structure and matches it to the current company, share issue and record date, then
 * ParseXml inserts one t_shareholder row per owner and one t_shares_stored row per depository
 * holding. CheckXml fills m_isin, m_s_id and m_r_date. ParseXml reuses them and recomputes them
 * only while they still hold their initial values. ParseXml finds or creates the t_reestr row for
 * the record date and keeps its id in m_r_id. The Get* helpers turn owner nodes into
 * ReestrXmlRowInfo records and format their document and address text.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace PrireVia
{
	class ReestrXmlImport
	{
    /// <summary>
    /// Id of the t_reestr row the import writes into; ParseXml sets it and uses it as the key for
    /// both inserts and the rollback delete.
    /// </summary>
    public int       m_r_id      = 0;
    /// <summary>
    /// Issue id taken from the QuorumCalcItem found by ISIN; zero tells ParseXml it still has to
    /// look it up.
    /// </summary>
    public int       m_s_id      = 0;
    /// <summary>
    /// ISIN read from Issue/ISIN; an empty value tells ParseXml to read it again.
    /// </summary>
    public string    m_isin      = "";
    /// <summary>
    /// Record date of the register; MinValue means it has not been parsed yet, and ParseXml parses
    /// it in that case.
    /// </summary>
    public DateTime  m_r_date    = DateTime.MinValue;

		/// <summary>
		/// Every exception from loading, checking or parsing is caught here and shown as a message
		/// box, so the caller gets neither an exception nor a return value that tells it the import
		/// failed.
		/// </summary>
		public void Import(string filename, ref ProgressBar pb)
		{
			if (!File.Exists(filename))
			{
				MessageBox.Show("Помилка при завантаженні переліку акціонерів. Перевірте наявність файлу " + filename +
					" та права доступу до нього", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			XmlDocument doc = new XmlDocument();

			try
			{
				doc.Load(filename);

				// CheckXml runs before ParseXml so that a wrong structure, company, issue or
				// duplicate date throws before anything is written to the database.
				CheckXml(doc);
				ParseXml(doc, ref pb);
 
	      MessageBox.Show("Імпорт переліку акціонерів за " + m_r_date.ToString("dd.MM.yyyy") + " завершено", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Помилка при завантаженні переліку акціонерів: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

    /// <summary>
    /// Throws on the first failed check and sets m_isin, m_s_id and m_r_date as it goes, so a later
    /// ParseXml call can skip looking them up again.
    /// </summary>
    public void CheckXml(XmlDocument doc)
    {
      // Only the presence of these five direct children of ShareholderRegister is checked here;
      // their content is checked below or read later.
      string[] s = {"RecordDate", "Issuer", "Issue", "Depository", "Custodians"};
      XmlNode root = doc.SelectSingleNode("ShareholderRegister");
      if (root == null)
      {
        throw new Exception("Структура xml-файлу не відповідає специфікації");
      }
      XmlNode node;
      foreach (string i in s)
      {
        node = root.SelectSingleNode(i);
        if (node == null)
        {
          throw new Exception("Структура xml-файлу не відповідає специфікації");
        }
      }

      // спочатку мають бути узгодженні ЗзПУ та ЄДРПОУ
      XmlNode ni = root.SelectSingleNode("Issuer");
      // The EDRPOU from the file is compared as an exact string with the value stored for
      // fMain.zza_id, so any difference in spacing or leading zeros counts as a different company.
      string sedrpou = GetTextNodeValue(ni, "EDRPOU");
      string cedrpou = cMisc.SelectFieldValue("v_zza", "e_edrpou", "where zza_id = " + fMain.zza_id);
      if (sedrpou != cedrpou)
      {
        throw new Exception("Обраний перелік акціонерів стосується іншого товариства");
      }
      // потім мають співпадати ISIN
      XmlNode ii = root.SelectSingleNode("Issue");
      m_isin = GetTextNodeValue(ii, "ISIN");

      // шукаємо вже наявний ISIN
      QuorumCalc qc 					= new QuorumCalc();
      qc.Initialize();
      QuorumCalcItem qci 			= qc.FindQCIByisin(m_isin);
      // FindQCIByisin signals "not found" with m_type == -1; only that case is rejected here.
      if (qci.m_type == -1)
      {
        throw new Exception("Не знайдено випуск акцій товариства, за яким складено перелік акціонерів");
      }
      m_s_id = qci.m_s_id;
      // вилучаємо час, якщо він є
      string srd = GetTextNodeValue(root, "RecordDate");
      // Strips a midnight time suffix, so "yyyy-MM-ddT00:00:00" becomes "yyyy-MM-dd"; any other
      // time part makes ParseExact throw.
      srd = srd.Replace("T00:00:00", "");
      m_r_date = DateTime.ParseExact(srd, "yyyy-MM-dd", null);
      // дивимось чи реєстру на дату не завантажено
      int temp_r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + string.Format("{0:yyyyMMdd}", m_r_date) + "'"));
      if (temp_r_id != 0)
      {
        bool bRes = cMisc.QueryHasRows("select sh_id from t_shareholder where r_id = " + 
					temp_r_id + " and s_id = " + m_s_id);
        if (bRes)
        {
          throw new Exception("Перелік акціонерів для цього випуску акцій на зазначену дату вже завантажений");
        }
      }

    }

    /// <summary>
    /// Needs the structure CheckXml verified; the Select calls below dereference Custodians,
    /// OwnerElements, Restrictions, Owners and Depository without null checks.
    /// </summary>
    public void ParseXml(XmlDocument doc, ref ProgressBar pb)
    {
      XmlNode root = doc.SelectSingleNode("ShareholderRegister");

      // Fallback for calls that skip CheckXml. Here an unknown ISIN is not rejected, and m_s_id
      // takes whatever the lookup returns.
      if (m_isin == "" || m_s_id == 0)
      {
        XmlNode ii = root.SelectSingleNode("Issue");
        m_isin = GetTextNodeValue(ii, "ISIN");
        QuorumCalc qc 					= new QuorumCalc();
        qc.Initialize();
        QuorumCalcItem qci 			= qc.FindQCIByisin(m_isin);
        m_s_id = qci.m_s_id;
      }

      if (m_r_date == DateTime.MinValue)
      {
        string srd = GetTextNodeValue(root, "RecordDate");
        srd = srd.Replace("T00:00:00", "");
        m_r_date = DateTime.ParseExact(srd, "yyyy-MM-dd", null);
      }
      
      // The register date is looked up again and not taken from CheckXml, because ParseXml creates
      // the row when it is missing.
      m_r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + m_r_date.ToString("yyyyMMdd") + "'"));
      // якщо реєстру не було, то додаємо його
      bool bReestrCreated = false;
      if (m_r_id == 0)
      {
        // Records that this run created the register row, so the rollback deletes that row only
        // when this run made it.
        bReestrCreated = true;
        fReestrAdd.InsertReestrDate(m_r_date);
        m_r_id = cMisc.ToInt32Safe(cMisc.SelectFieldValue("t_reestr", "r_id", "where zza_id = " + fMain.zza_id + " and r_date = '" + m_r_date.ToString("yyyyMMdd") + "'"));
      }
      
      if (m_r_id == 0)
      {
        throw new Exception("Помилка при додаванні реєстру");
      }

      // спочатку шукаємо кількість акціонерів щоб встановити межі прогрес бару
      int c = 0;
      // First pass only counts OwnerElement entries under every custodian to size the progress
      // bar; depository entries are not counted.
      XmlNode cn      = root.SelectSingleNode("Custodians");
      XmlNodeList nds = cn.SelectNodes("CustodianElement");
      foreach(XmlNode nd in nds)
      {
        XmlNode oesn      = nd.SelectSingleNode("OwnerElements");
        XmlNodeList oesnl = oesn.SelectNodes("OwnerElement");
        c += oesnl.Count;
      }
      pb.Visible = true;
      pb.Minimum = 0;
      pb.Maximum = c;
      pb.Value   = 0;

      // lValues is cleared and refilled for each insert. lFilter stays empty during the inserts
      // and is reused as the delete filter in the catch block.
      System.Collections.Generic.List<cSQL.myFieldValue> lValues = new System.Collections.Generic.List<cSQL.myFieldValue>();
      System.Collections.Generic.List<cSQL.myFieldValue> lFilter = new System.Collections.Generic.List<cSQL.myFieldValue>();

      try
      {
        foreach(XmlNode nd in nds)
        {
          string     sName = GetTextNodeValue(nd, "Name");
          string     sCust = GetTextNodeValue(nd, "MDOCode");
          XmlNode    oesn  = nd.SelectSingleNode("OwnerElements");
          XmlNodeList oesnl= oesn.SelectNodes("OwnerElement");

          foreach(XmlNode oesnd in oesnl)
          {
            double share  = cMisc.ToDoubleSafe(GetTextNodeValue(oesnd, "StockCount"));
            XmlNode res   = oesnd.SelectSingleNode("Restrictions");
            {
              double vshare = share;
              // Only the first restriction coded NonVotingByLaw or NonVoting is subtracted. For
              // example, StockCount 100 with a NonVoting restriction of 30 gives a voting share of
              // 70.
              foreach(XmlNode restriction in res.ChildNodes)
              {
                string restrictionCode  = GetTextNodeValue(restriction, "Code");
                if (restrictionCode == "NonVotingByLaw" || restrictionCode == "NonVoting")
                {
                  double restrictionShare = cMisc.ToDoubleSafe(GetTextNodeValue(restriction, "StockCount"));
                  vshare = share - restrictionShare;
                  break;
                }
              }

              // анкетні дані власників
              XmlNode options = oesnd.SelectSingleNode("Owners");
              XmlNodeList options_elems = options.ChildNodes;
              foreach(XmlNode options_elem in options_elems)
              {
                ReestrXmlRowInfo ri = null;
                if (options_elem.Name == "OwnerIndividual")
                  ri = GetOwner(options_elem);
                else if (options_elem.Name == "OwnerCompanyResident")
                  ri = GetCompanyRes(options_elem);
                else if (options_elem.Name == "OwnerCompanyNonResident")
                  ri = GetCompanyNonRes(options_elem);
                else if (options_elem.Name == "OwnerUIF")
                  ri = GetUIF(options_elem);
                else if (options_elem.Name == "OwnerGov")
                  ri = GetGov(options_elem);
                else if (options_elem.Name == "OwnerTerGr")
                  ri = GetGov(options_elem);
                  
                // The element's shares go to the first owner listed under it, and the counters are
                // then zeroed. With two owners of one 100-share element, the first row gets 100
                // and the second gets 0.
                ri.share  = share;
                ri.vshare = vshare;
                share     = 0;
                vshare    = 0;

                lValues.Clear();
                // An owner with an empty name gets no row, but its share has already been consumed
                // by the zeroing above.
                if (ri.name != "")
                {
                  cSQL.AddToList(lValues, "r_id", m_r_id.ToString());
                  cSQL.AddToList(lValues, "sh_from_dbf", "2");
                  cSQL.AddToList(lValues, "s_id", m_s_id.ToString());
                  cSQL.AddToList(lValues, "sh_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                  cSQL.AddToList(lValues, "sh_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
                  cSQL.AddToList(lValues, "sh_operator", fAutorization.u_id.ToString());
                  cSQL.AddToList(lValues, "sh_cust_id", sCust);
                  cSQL.AddToList(lValues, "sh_cust_name", sName);
                  cSQL.AddToList(lValues, "sh_type", ri.sh_type);
                  cSQL.AddToList(lValues, "sh_name", ri.name);
                  cSQL.AddToList(lValues, "sh_name_reestr", ri.name);
                  cSQL.AddToList(lValues, "sh_country", ri.country);
                  // Non-individual owners get sh_type "1" from their Get* helper and are
                  // identified by idcode; any other type gets the document text built by
                  // GetDocument.
                  cSQL.AddToList(lValues, "sh_identification", ri.sh_type == "1" ? ri.idcode : GetDocument(ri));
                  // The same composed address is written to both the working and the register copy
                  // of the address.
                  cSQL.AddToList(lValues, "sh_address", GetAddress(ri));
                  cSQL.AddToList(lValues, "sh_address_reestr", GetAddress(ri));
                  cSQL.AddToList(lValues, "sh_street", GetAddressStreet(ri));
                  cSQL.AddToList(lValues, "sh_town", GetAddressTown(ri));
                  cSQL.AddToList(lValues, "sh_post_index", ri.postcode);
                  cSQL.AddToList(lValues, "sh_inn", ri.inn);
                  cSQL.AddToList(lValues, "sh_kl_share", ri.share.ToString());
                  cSQL.AddToList(lValues, "sh_vote_share", ri.vshare.ToString());
                  cSQL.AddToList(lValues, "sh_account_number", ri.account);
		
                  cSQL.mModify("INSERT", "t_shareholder", lValues, lFilter);
                }
              }
              // One step per OwnerElement, which matches the count used for pb.Maximum.
              pb.Value += 1;
            }
          }
        } //end cust loop
        
        // а тепер акції на рахунках у депозитарії
        XmlNode dps = root.SelectSingleNode("Depository");
        XmlNode ownerElementsNode = dps.SelectSingleNode("OwnerElements");
        XmlNodeList ownerElements = ownerElementsNode.SelectNodes("OwnerElement");
        foreach(XmlNode n in ownerElements)
        {
          XmlNode owners = n.SelectSingleNode("Owners");
          // Only an OwnerCompanyResident owner is read for each depository holding.
          XmlNode oIn    = owners.SelectSingleNode("OwnerCompanyResident");
          double share   = cMisc.ToDoubleSafe(GetTextNodeValue(n, "StockCount"));
          string sName   = GetTextNodeValue(oIn, "Name");
          string sAcc    = GetTextNodeValue(oIn, "Account");
          // Accounts longer than 10 characters are cut to the three characters starting at index
          // 8, so "12345678ABC9" becomes "ABC"; shorter accounts are compared as they are.
          if (sAcc.Length > 10)
          {
            sAcc = sAcc.Substring(8, 3);
          }
          if (sAcc == "623")
          {
            sName = "Акції, які знаходяться на рахунку товариства в Центральному депозитарії";
          }
          if (sAcc == "0BD")
          {
            sName += " (НДУ - уповноважений на зберігання)";
          }

          lValues.Clear();
          cSQL.AddToList(lValues, "r_id", m_r_id.ToString());
          cSQL.AddToList(lValues, "sst_from_dbf", "2");
          cSQL.AddToList(lValues, "s_id", m_s_id.ToString());
          cSQL.AddToList(lValues, "sst_create_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
          cSQL.AddToList(lValues, "sst_update_datetime", string.Format("{0:yyyyMMdd HH:mm:ss}", DateTime.Now));
          cSQL.AddToList(lValues, "sst_operator", fAutorization.u_id.ToString());
          cSQL.AddToList(lValues, "sst_kl_share", share.ToString());
          cSQL.AddToList(lValues, "sst_name", sName);
          // Only holdings on this account code are flagged in sst_redeemed; all other rows leave
          // the column unset.
          if (sAcc == "623") // на цей рахунок покладені акції відкликаними
          {
            cSQL.AddToList(lValues, "sst_redeemed", "1");
          }
          cSQL.mModify("INSERT", "t_shares_stored", lValues, lFilter);
        }
      }
      catch (Exception ex)
      {
        // Only a register date created by this run is removed on failure; a date that already
        // existed is kept. Rows of this issue inserted for the register before the failure are
        // deleted, and a failure inside the delete is reported together with the original error.
        try
        {
          lFilter.Clear();
          cSQL.AddToList(lFilter, "r_id", m_r_id.ToString());
          cSQL.AddToList(lFilter, "s_id", m_s_id.ToString());
          cSQL.mModify("DELETE", "t_shareholder", new System.Collections.Generic.List<cSQL.myFieldValue>(), lFilter);
          cSQL.mModify("DELETE", "t_shares_stored", new System.Collections.Generic.List<cSQL.myFieldValue>(), lFilter);
          if (bReestrCreated)
          {
            // якщо реєстр було створено до цього - видаляємо його!
            lFilter.Clear();
            cSQL.AddToList(lFilter, "r_id", m_r_id.ToString());
            cSQL.mModify("DELETE", "t_reestr", new System.Collections.Generic.List<cSQL.myFieldValue>(), lFilter);
          }
        }
        catch (Exception delEx)
        {
          // If cleanup fails, both messages are joined and the original exception is kept as the
          // inner exception.
          throw new Exception(ex.Message + "; " + delEx.Message, ex);
        }
        // Rethrows the original exception object, so Import shows its message.
        throw ex;
      }
      // Reached only on success; after a failure the progress bar is left visible.
      pb.Visible = false;
    }

    /// <summary>
    /// Returns the value of the named child's first child node. That is its text when the text
    /// comes first; a missing child, an empty child, or one whose first child is an element gives
    /// "".
    /// </summary>
    public string GetTextNodeValue(XmlNode node, string nodename)
    {
      XmlNode n = node.SelectSingleNode(nodename);
      if (n != null && n.FirstChild != null && n.FirstChild.Value != null)
      {
        return n.FirstChild.Value;
      }
      return "";
    }

    /// <summary>
    /// Fills the fields shared by all owner kinds; the typed helpers call it and then add sh_type
    /// and idcode.
    /// </summary>
    public ReestrXmlRowInfo GetOwner(XmlNode node)
    {
      ReestrXmlRowInfo ri = new ReestrXmlRowInfo();
      ri.account = GetTextNodeValue(node, "Account");
      ri.name    = GetTextNodeValue(node, "Name");

      XmlNode adresss  = node.SelectSingleNode("Address");
      // Expects an Address wrapper element that holds the individual Address entries.
      XmlNodeList adrs = adresss.SelectNodes("Address");
      foreach(XmlNode adr in adrs)
      {
        adresss = adr.SelectSingleNode("Type");
        // Only entries typed "Legal" fill the address fields. Mailing and untyped entries are
        // skipped, and with several Legal entries the last one wins.
        if (adresss == null || adresss.FirstChild.Value != "Mailing")
        {
          if (adresss != null && adresss.FirstChild.Value == "Legal")
          {
            ri.country  = GetTextNodeValue(adr, "Country");
            ri.region   = GetTextNodeValue(adr, "Region");
            ri.district = GetTextNodeValue(adr, "District");
            ri.city     = GetTextNodeValue(adr, "City");
            ri.street   = GetTextNodeValue(adr, "Street");
            ri.house    = GetTextNodeValue(adr, "House");
            ri.aprt     = GetTextNodeValue(adr, "Aprt");
            ri.postcode = GetTextNodeValue(adr, "PostCode");
            ri.address  = GetTextNodeValue(adr, "AddInfo");
          }
        }
      }

      // The Document element is optional; without it the document fields keep their
      // ReestrXmlRowInfo defaults.
      adresss = node.SelectSingleNode("Document");
      if (adresss != null)
      {
        ri.doctype   = GetTextNodeValue(adresss, "DocType");
        ri.docserie  = GetTextNodeValue(adresss, "DocSerie");
        ri.docnum    = GetTextNodeValue(adresss, "DocNumber");
        ri.docdate   = GetTextNodeValue(adresss, "DocDate");
        ri.docwho    = GetTextNodeValue(adresss, "DocWho");
      }

      ri.inn     = GetTextNodeValue(node, "TIN");
      ri.bdate   = GetTextNodeValue(node, "Birth");

      return ri;
    }

    /// <summary>
    /// Resident company: identified by its EDRPOU code.
    /// </summary>
    public ReestrXmlRowInfo GetCompanyRes(XmlNode node)
    {
      ReestrXmlRowInfo ri = GetOwner(node);
      ri.sh_type = "1";
      ri.idcode  = GetTextNodeValue(node, "EDRPOU");
      return ri;
    }

    /// <summary>
    /// Non-resident company: identified by its IdCode element.
    /// </summary>
    public ReestrXmlRowInfo GetCompanyNonRes(XmlNode node)
    {
      ReestrXmlRowInfo ri = GetOwner(node);
      ri.sh_type = "1";
      ri.idcode  = GetTextNodeValue(node, "IdCode");
      return ri;
    }
    /// <summary>
    /// Builds idcode from whichever codes are present. AmcEDRPOU "A" and EDRICI "B" give "A-B", one
    /// alone is used as it is, and with neither the idcode keeps its default.
    /// </summary>
    public ReestrXmlRowInfo GetUIF(XmlNode node)
    {
      ReestrXmlRowInfo ri = GetOwner(node);
      ri.sh_type = "1";
      string sAmcEDRPOU = GetTextNodeValue(node, "AmcEDRPOU");
      string sEDRICI    = GetTextNodeValue(node, "EDRICI");

      if (sEDRICI != "" && sAmcEDRPOU != "")
      {
        ri.idcode    = sAmcEDRPOU + "-" + sEDRICI ;
      }
      else if (sEDRICI != "")
      {
        ri.idcode    = sEDRICI ;
      }
      else if (sAmcEDRPOU != "")
      {
        ri.idcode    = sAmcEDRPOU;
      }
      return ri;
    }

    /// <summary>
    /// Used by ParseXml for both OwnerGov and OwnerTerGr elements.
    /// </summary>
    public ReestrXmlRowInfo GetGov(XmlNode node)
    {
      ReestrXmlRowInfo ri = GetOwner(node);
      ri.sh_type = "1";
      ri.idcode  = GetTextNodeValue(node, "EDRPOU");
      return ri;
    }

    /// <summary>
    /// Joins the non-empty parts with single spaces. For example, type "passport", series "AB",
    /// number "123" and an issuer give "passport AB №123 виданий dd.MM.yyyy року issuer".
    /// </summary>
    protected string GetDocument(ReestrXmlRowInfo ri)
    {
      string res = ri.doctype;
      if (ri.docserie != "")
      {
        if (res != "")
        {
          res += " ";
        }
        res += ri.docserie;
      }
      
      if (ri.docnum != "")
      {
        if (res != "")
        {
          res += " ";
        }
        res += "№" + ri.docnum;
      }

      if (ri.docdate != "" || ri.docwho != "")
      {
        if (res != "")
        {
          res += " "; 
        }
        res += "виданий";
        if (ri.docdate != "")
        {
          // Changes ri.docdate in place. A date in any other format makes ParseExact throw, which
          // aborts ParseXml and starts its rollback.
          ri.docdate = ri.docdate.Replace("T00:00:00", "");
          DateTime dd = DateTime.ParseExact(ri.docdate, "yyyy-MM-dd", null);
          res += " " + dd.ToString("dd.MM.yyyy") + " року";
        }

        if (ri.docwho != "")
        {
          res += " " + ri.docwho;
        }
      }
      return res;
    }

    /// <summary>
    /// A non-empty AddInfo replaces the composed address and is prefixed only by the post code;
    /// otherwise street, house, apartment, city, region and post code are joined with ", ",
    /// skipping the empty ones.
    /// </summary>
    protected string GetAddress(ReestrXmlRowInfo ri)
    {
      if (ri.address != "")
      {
        if (ri.postcode != "")
        { 
          return ri.postcode + ", " + ri.address;
        }
        return ri.address;
      }

      string res = ri.street;
      if (ri.house != "")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += ri.house;
      }

      if (ri.aprt != "")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += "кв." + ri.aprt;
      }

      if (ri.city != "")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += ri.city;
      }

      // The region is left out when it equals either of these two values, as it is in
      // GetAddressTown.
      if (ri.region != "" && ri.region != "м. Київ" && ri.region != "м. Севастополь")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += ri.region;
      }

      if (ri.postcode != "")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += ri.postcode;
      }

      return res;
    }

    /// <summary>
    /// Street part only: street, house and "кв." apartment, without city, region or post code.
    /// </summary>
    protected string GetAddressStreet(ReestrXmlRowInfo ri)
    {
      string res = ri.street;
      if (ri.house != "")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += ri.house;
      }

      if (ri.aprt != "")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += "кв." + ri.aprt;
      }

      return res;
    }

    /// <summary>
    /// Region followed by city, with the region dropped for the same two values as in GetAddress;
    /// an empty region leaves just the city.
    /// </summary>
    protected string GetAddressTown(ReestrXmlRowInfo ri)
    {
      string res = "";
      if (ri.region != "м. Київ" && ri.region != "м. Севастополь")
      {
        res = ri.region;
      }
      if (ri.city != "")
      {
        if (res != "")
        {
          res += ", ";
        }
        res += ri.city;
      }

      return res;
    }




	}

}
