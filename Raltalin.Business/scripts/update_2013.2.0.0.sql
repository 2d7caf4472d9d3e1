UPDATE settings SET value='2013.2.0.0' WHERE settingname='version';
